/*
 * Holds a received transit record: it reads the record from XML, writes it back to XML and exports
 * its goods lines as a semicolon-separated CSV file. The XML constructor looks up each scalar
 * field by a fixed path below any root element. It then walks the repeated GU and EV groups by
 * 1-based position, filling nested lists. ToXml mirrors that layout on top of the document the
 * base class builds, and ToString and Parse pair the two directions through a plain string.
 * SaveToEjcdCsv writes one CSV row per entry of the inherited G collection, taking some columns
 * from the record and some from each entry.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using Z63=ZallaDor.Common.CeleCislo;
using Datum=ZallaDor.Common.Datum;

namespace ZallaDor.Ncts.Klient.Tcp
{
	public class TcpPrijate:Tcp
	{
        /// <summary>
        /// Both state fields start as Nenastaven when the object is built without XML; the XML
        /// constructor overwrites them.
        /// </summary>
        public TcpPrijateStav Stav=TcpPrijateStav.Nenastaven;
        public TcpPrijateStav PredchoziStav=TcpPrijateStav.Nenastaven;
		public string H27;
        /// <summary>
        /// Z63 and Datum fields start unset; ToXml and the CSV export test IsSet and skip any field
        /// that is still unset, while string fields use null for the same purpose.
        /// </summary>
        public Z63 H24D=default(Z63);
        public Z63 QUKO05=default(Z63);
        public Z63 QUKO06=default(Z63);
        public string H64;
        public string H75;
        public Z63 H72=default(Z63);
        public string H73;
        public Datum CRES01=default(Datum);
        public Datum H79=default(Datum);
        public string H81;
        public Datum VYK01=default(Datum);
        public Z63 VYK02=default(Z63);
        public Z63 VYK04=default(Z63);
        public string TD01;
        public string TD02;
        public string TD03;
        public string TD04;
        public string TD05;
        public string TD07;
        public string SKL01;
        public string SKL02;
        public string SKL05;
        public string SKLA01;
        public string SKLA02;
        public string SKLA03;
        public string SKLA04;
        public string SKLA05;
        public string VYK03;
        public Z63 CRES10=default(Z63);
        public Datum PVYK04=default(Datum);
        /// <summary>
        /// Holds EV objects in document order; ToXml and the constructor both rely on that order
        /// matching the XML.
        /// </summary>
        public ArrayList EV=new ArrayList();
		/// <summary>
		/// Sets only what the base constructor sets, so every field here keeps its initializer
		/// value.
		/// </summary>
		public TcpPrijate(Ciselniky ciselniky):base(ciselniky)
		{
		}
		/// <summary>
		/// The base constructor runs first on the same document, so the inherited members are ready
		/// before the GU loop below adds to them.
		/// </summary>
		public TcpPrijate(Ciselniky ciselniky,XmlDocument xml):base(ciselniky,xml)
		{
			XmlNode Node;
			// A missing Stav element gives the enum value 0. A present element must hold an exact
			// member name, because Enum.Parse throws ArgumentException on any other text,
			// including an empty element.
			this.Stav=(TcpPrijateStav)(((Node=xml.SelectSingleNode("/*/Stav"))!=null)?(TcpPrijateStav)Enum.Parse(typeof (TcpPrijateStav),Node.InnerText):0);
			
			this.PredchoziStav=(TcpPrijateStav)(((Node=xml.SelectSingleNode("/*/PredchoziStav"))!=null)?(TcpPrijateStav)Enum.Parse(typeof (TcpPrijateStav),Node.InnerText):0);
			
			this.H27=((Node=xml.SelectSingleNode("/*/H/H27"))!=null)?Node.InnerText:null;
			// A present element is converted through an explicit cast from its text; how bad text
			// is handled depends on that conversion, not on this constructor.
			this.H24D=(Node=xml.SelectSingleNode("/*/H/H24D"))==null?new Z63():(Z63)(Node.InnerText);
			this.QUKO05=(Node=xml.SelectSingleNode("/*/H/QUKO05"))==null?new Z63():(Z63)(Node.InnerText);
			this.QUKO06=(Node=xml.SelectSingleNode("/*/H/QUKO06"))==null?new Z63():(Z63)(Node.InnerText);
			this.H64=((Node=xml.SelectSingleNode("/*/H/H64"))!=null)?Node.InnerText:null;
			this.H75=((Node=xml.SelectSingleNode("/*/H/H75"))!=null)?Node.InnerText:null;
			this.H72=(Node=xml.SelectSingleNode("/*/H/H72"))==null?new Z63():(Z63)(Node.InnerText);
			this.H73=((Node=xml.SelectSingleNode("/*/H/H73"))!=null)?Node.InnerText:null;
			this.CRES01=(Node=xml.SelectSingleNode("/*/H/CRES01"))==null?new Datum():(Datum)(Node.InnerText);
			this.H79=(Node=xml.SelectSingleNode("/*/H/H79"))==null?new Datum():(Datum)(Node.InnerText);
			this.H81=((Node=xml.SelectSingleNode("/*/H/H81"))!=null)?Node.InnerText:null;
			this.PVYK04=(Node=xml.SelectSingleNode("/*/H/PVYK04"))==null?new Datum():(Datum)(Node.InnerText);
			this.TD01=((Node=xml.SelectSingleNode("/*/TD/TD01"))!=null)?Node.InnerText:null;
			this.TD02=((Node=xml.SelectSingleNode("/*/TD/TD02"))!=null)?Node.InnerText:null;
			this.TD03=((Node=xml.SelectSingleNode("/*/TD/TD03"))!=null)?Node.InnerText:null;
			this.TD04=((Node=xml.SelectSingleNode("/*/TD/TD04"))!=null)?Node.InnerText:null;
			this.TD05=((Node=xml.SelectSingleNode("/*/TD/TD05"))!=null)?Node.InnerText:null;
			this.TD07=((Node=xml.SelectSingleNode("/*/TD/TD07"))!=null)?Node.InnerText:null;
			this.SKL01=((Node=xml.SelectSingleNode("/*/SKL/SKL01"))!=null)?Node.InnerText:null;
			this.SKL02=((Node=xml.SelectSingleNode("/*/SKL/SKL02"))!=null)?Node.InnerText:null;
			this.SKL05=((Node=xml.SelectSingleNode("/*/SKL/SKL05"))!=null)?Node.InnerText:null;
			this.SKLA01=((Node=xml.SelectSingleNode("/*/SKL/SKLA/SKLA01"))!=null)?Node.InnerText:null;
			this.SKLA02=((Node=xml.SelectSingleNode("/*/SKL/SKLA/SKLA02"))!=null)?Node.InnerText:null;
			this.SKLA03=((Node=xml.SelectSingleNode("/*/SKL/SKLA/SKLA03"))!=null)?Node.InnerText:null;
			this.SKLA04=((Node=xml.SelectSingleNode("/*/SKL/SKLA/SKLA04"))!=null)?Node.InnerText:null;
			this.SKLA05=((Node=xml.SelectSingleNode("/*/SKL/SKLA/SKLA05"))!=null)?Node.InnerText:null;
			this.VYK01=(Node=xml.SelectSingleNode("/*/VYK/VYK01"))==null?new Datum():(Datum)(Node.InnerText);
			this.VYK02=(Node=xml.SelectSingleNode("/*/VYK/VYK02"))==null?new Z63():(Z63)(Node.InnerText);
			this.VYK03=((Node=xml.SelectSingleNode("/*/VYK/VYK03"))!=null)?Node.InnerText:null;
			this.VYK04=(Node=xml.SelectSingleNode("/*/VYK/VYK04"))==null?new Z63():(Z63)(Node.InnerText);
			this.CRES10=(Node=xml.SelectSingleNode("/*/VYK/CRES10"))==null?new Z63():(Z63)(Node.InnerText);
			// XPath positions start at 1, so i runs from 1 to the count of GU elements; for
			// example, three GU elements give the paths GU[1], GU[2] and GU[3].
			for(int i=1;i<=xml.SelectNodes("/*/GU").Count;i++)
			{
				GU xmlGU=new GU();
				// The new entry is added to the list before its fields are filled, so the list
				// holds it even if a later cast throws.
				this.GU.Add(xmlGU);
				xmlGU.GU01=((Node=xml.SelectSingleNode("/*/GU["+i+"]/GU01"))!=null)?Node.InnerText:null;
				xmlGU.GU01D=((Node=xml.SelectSingleNode("/*/GU["+i+"]/GU01D"))!=null)?Node.InnerText:null;
				// GUF children are counted per GU element, so each GU gets only its own GUF
				// entries.
				for(int j=1;j<=xml.SelectNodes("/*/GU["+i+"]/GUF").Count;j++)
				{
					GUF xmlGUF=new GUF();
					xmlGU.GUF.Add(xmlGUF);
					xmlGUF.GUF01=((Node=xml.SelectSingleNode("/*/GU["+i+"]/GUF["+j+"]/GUF01"))!=null)?Node.InnerText:null;
					xmlGUF.GUF01Z=((Node=xml.SelectSingleNode("/*/GU["+i+"]/GUF["+j+"]/GUF01Z"))!=null)?Node.InnerText:null;
					xmlGUF.GUF02VS=((Node=xml.SelectSingleNode("/*/GU["+i+"]/GUF["+j+"]/GUF02VS"))!=null)?Node.InnerText:null;
					xmlGUF.GUF03=((Node=xml.SelectSingleNode("/*/GU["+i+"]/GUF["+j+"]/GUF03"))!=null)?Node.InnerText:null;
					xmlGUF.GUF05=(Node=xml.SelectSingleNode("/*/GU["+i+"]/GUF["+j+"]/GUF05"))==null?new ZallaDor.Common.DesetinneCislo():(ZallaDor.Common.DesetinneCislo)(Node.InnerText);
				}
			}
			// Reads EV groups the same way as GU, with nested EVI, EVSI and EVT sections flattened
			// onto the same EV object.
			for(int i=1;i<=xml.SelectNodes("/*/EV").Count;i++)
			{
				EV xmlEV=new EV();
				this.EV.Add(xmlEV);
				xmlEV.EV01=((Node=xml.SelectSingleNode("/*/EV["+i+"]/EV01"))!=null)?Node.InnerText:null;
				xmlEV.EV03=((Node=xml.SelectSingleNode("/*/EV["+i+"]/EV03"))!=null)?Node.InnerText:null;
				xmlEV.EV04=(Node=xml.SelectSingleNode("/*/EV["+i+"]/EV04"))==null?new Z63():(Z63)(Node.InnerText);
				xmlEV.EVI01=(Node=xml.SelectSingleNode("/*/EV["+i+"]/EVI/EVI01"))==null?new Z63():(Z63)(Node.InnerText);
				xmlEV.EVI02=((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVI/EVI02"))!=null)?Node.InnerText:null;
				xmlEV.EVI04=(Node=xml.SelectSingleNode("/*/EV["+i+"]/EVI/EVI04"))==null?new Datum():(Datum)(Node.InnerText);
				xmlEV.EVI05=((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVI/EVI05"))!=null)?Node.InnerText:null;
				xmlEV.EVI07=((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVI/EVI07"))!=null)?Node.InnerText:null;
				xmlEV.EVI10=((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVI/EVI10"))!=null)?Node.InnerText:null;
				xmlEV.EVSI01=(Node=xml.SelectSingleNode("/*/EV["+i+"]/EVSI/EVSI01"))==null?new Z63():(Z63)(Node.InnerText);
				// Each EVSIID element contributes one object built from its EVSIID01 text, or from
				// null when that child is missing.
				for(int j=1;j<=xml.SelectNodes("/*/EV["+i+"]/EVSI/EVSIID").Count;j++)
				{
					xmlEV.EVSIID.Add(new EVSIID(((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVSI/EVSIID["+j+"]/EVSIID01"))!=null)?Node.InnerText:null));
				}
				xmlEV.EVT04=(Node=xml.SelectSingleNode("/*/EV["+i+"]/EVT/EVT04"))==null?new Z63():(Z63)(Node.InnerText);
				xmlEV.EVT06=(Node=xml.SelectSingleNode("/*/EV["+i+"]/EVT/EVT06"))==null?new Datum():(Datum)(Node.InnerText);
				xmlEV.EVT07=((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVT/EVT07"))!=null)?Node.InnerText:null;
				xmlEV.EVT10=((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVT/EVT10"))!=null)?Node.InnerText:null;
				xmlEV.EVT12=((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVT/EVT12"))!=null)?Node.InnerText:null;
				for(int j=1;j<=xml.SelectNodes("/*/EV["+i+"]/EVT/EVTC").Count;j++)
				{
					xmlEV.EVTC.Add(new EVTC(((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVT/EVTC["+j+"]/EVTC01"))!=null)?Node.InnerText:null));
				}
				// QEVT01 and QEVT03 are read separately, so either can be null on its own.
				for(int j=1;j<=xml.SelectNodes("/*/EV["+i+"]/EVT/QEVT").Count;j++)
				{
					xmlEV.QEVT.Add(new QEVT(((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVT/QEVT["+j+"]/QEVT01"))!=null)?Node.InnerText:null,((Node=xml.SelectSingleNode("/*/EV["+i+"]/EVT/QEVT["+j+"]/QEVT03"))!=null)?Node.InnerText:null));
				}
			}
		}
		/// <summary>
		/// Builds on the document from the base class, which must be a SimpleXmlDocument or the
		/// cast throws. Stav and PredchoziStav are always written; every other field is written
		/// only when it is non-null or set.
		/// </summary>
		public override System.Xml.XmlDocument ToXml(string RootElementName)
		{
		    SimpleXmlDocument doc = (SimpleXmlDocument)base.ToXml(RootElementName);
		    doc.SetNode("Stav", Stav.ToString());
		    doc.SetNode("PredchoziStav", PredchoziStav.ToString());
			if(H24D.IsSet)doc.SetNode("/H/H24D",H24D.ToString());
			if(QUKO05.IsSet)doc.SetNode("/H/QUKO05",QUKO05.ToString());
			if(QUKO06.IsSet)doc.SetNode("/H/QUKO06",QUKO06.ToString());
			if(H64!=null)doc.SetNode("/H/H64",H64);
			if(H27!=null)doc.SetNode("/H/H27",H27);
			if(H75!=null)doc.SetNode("/H/H75",H75);
			if(H72.IsSet)doc.SetNode("/H/H72",H72.ToString());
			if(H73!=null)doc.SetNode("/H/H73",H73);
			if(CRES01.IsSet)doc.SetNode("/H/CRES01",CRES01.ToString());
			if(H79.IsSet)doc.SetNode("/H/H79",H79.ToString());
			if(H81!=null)doc.SetNode("/H/H81",H81);
			if(PVYK04.IsSet)doc.SetNode("/H/PVYK04",PVYK04.ToString());
			if(TD01!=null)doc.SetNode("/TD/TD01",TD01);
			if(TD02!=null)doc.SetNode("/TD/TD02",TD02);
			if(TD03!=null)doc.SetNode("/TD/TD03",TD03);
			if(TD04!=null)doc.SetNode("/TD/TD04",TD04);
			if(TD05!=null)doc.SetNode("/TD/TD05",TD05);
			if(TD07!=null)doc.SetNode("/TD/TD07",TD07);
			// Each GU entry first calls SetNode on /GU with empty text and then on child paths
			// that carry no position. Which GU element a child lands in therefore depends on how
			// SimpleXmlDocument.SetNode resolves a path, and so does the order of these calls.
			foreach(GU xmlGU in GU)
			{
				doc.SetNode("/GU","");
				if(xmlGU.GU01!=null)doc.SetNode("/GU/GU01",xmlGU.GU01);
				if(xmlGU.GU01D!=null)doc.SetNode("/GU/GU01D",xmlGU.GU01D);
				foreach(GUF xmlGUF in xmlGU.GUF)
				{
					doc.SetNode("/GU/GUF","");
					if(xmlGUF.GUF01!=null)doc.SetNode("/GU/GUF/GUF01",xmlGUF.GUF01);
					if(xmlGUF.GUF01Z!=null)doc.SetNode("/GU/GUF/GUF01Z",xmlGUF.GUF01Z);
					if(xmlGUF.GUF02VS!=null)doc.SetNode("/GU/GUF/GUF02VS",xmlGUF.GUF02VS);
					if(xmlGUF.GUF03!=null)doc.SetNode("/GU/GUF/GUF03",xmlGUF.GUF03);
					if(xmlGUF.GUF05.IsSet)doc.SetNode("/GU/GUF/GUF05",xmlGUF.GUF05.ToString());
				}
			}
			if(SKL01!=null)doc.SetNode("/SKL/SKL01",SKL01);
			if(SKL02!=null)doc.SetNode("/SKL/SKL02",SKL02);
			if(SKL05!=null)doc.SetNode("/SKL/SKL05",SKL05);
			if(SKLA01!=null)doc.SetNode("/SKL/SKLA/SKLA01",SKLA01);
			if(SKLA02!=null)doc.SetNode("/SKL/SKLA/SKLA02",SKLA02);
			if(SKLA03!=null)doc.SetNode("/SKL/SKLA/SKLA03",SKLA03);
			if(SKLA04!=null)doc.SetNode("/SKL/SKLA/SKLA04",SKLA04);
			if(SKLA05!=null)doc.SetNode("/SKL/SKLA/SKLA05",SKLA05);
			if(VYK01.IsSet)doc.SetNode("/VYK/VYK01",VYK01.ToString());
			if(VYK02.IsSet)doc.SetNode("/VYK/VYK02",VYK02.ToString());
			if(VYK03!=null)doc.SetNode("/VYK/VYK03",VYK03);
			if(VYK04.IsSet)doc.SetNode("/VYK/VYK04",VYK04.ToString());
			if(CRES10.IsSet)doc.SetNode("/VYK/CRES10",CRES10.ToString());
			// EV groups follow the same empty-then-children pattern as GU. The EVSIID, EVTC and
			// QEVT loops run inside each EV, so their elements are written after that EV's own
			// fields.
			foreach(EV xmlEV in EV)
			{
				doc.SetNode("/EV","");
				if(xmlEV.EV01!=null)doc.SetNode("/EV/EV01",xmlEV.EV01);
				if(xmlEV.EV03!=null)doc.SetNode("/EV/EV03",xmlEV.EV03);
				if(xmlEV.EV04.IsSet)doc.SetNode("/EV/EV04",xmlEV.EV04.ToString());
				if(xmlEV.EVI01.IsSet)doc.SetNode("/EV/EVI/EVI01",xmlEV.EVI01.ToString());
				if(xmlEV.EVI02!=null)doc.SetNode("/EV/EVI/EVI02",xmlEV.EVI02);
				if(xmlEV.EVI04.IsSet)doc.SetNode("/EV/EVI/EVI04",xmlEV.EVI04.ToString());
				if(xmlEV.EVI05!=null)doc.SetNode("/EV/EVI/EVI05",xmlEV.EVI05);
				if(xmlEV.EVI07!=null)doc.SetNode("/EV/EVI/EVI07",xmlEV.EVI07);
				if(xmlEV.EVI10!=null)doc.SetNode("/EV/EVI/EVI10",xmlEV.EVI10);
				if(xmlEV.EVSI01.IsSet)doc.SetNode("/EV/EVSI/EVSI01",xmlEV.EVSI01.ToString());
				foreach(EVSIID xmlEVSIID in xmlEV.EVSIID)
				{
					doc.SetNode("/EV/EVSI/EVSIID","");
					if(xmlEVSIID.EVSIID01!=null)doc.SetNode("/EV/EVSI/EVSIID/EVSIID01",xmlEVSIID.EVSIID01);
				}
				if(xmlEV.EVT04.IsSet)doc.SetNode("/EV/EVT/EVT04",xmlEV.EVT04.ToString());
				if(xmlEV.EVT06.IsSet)doc.SetNode("/EV/EVT/EVT06",xmlEV.EVT06.ToString());
				if(xmlEV.EVT07!=null)doc.SetNode("/EV/EVT/EVT07",xmlEV.EVT07);
				if(xmlEV.EVT10!=null)doc.SetNode("/EV/EVT/EVT10",xmlEV.EVT10);
				if(xmlEV.EVT12!=null)doc.SetNode("/EV/EVT/EVT12",xmlEV.EVT12);
				foreach(EVTC xmlEVTC in xmlEV.EVTC)
				{
					doc.SetNode("/EV/EVT/EVTC","");
					if(xmlEVTC.EVTC01!=null)doc.SetNode("/EV/EVT/EVTC/EVTC01",xmlEVTC.EVTC01);
				}
				foreach(QEVT xmlQEVT in xmlEV.QEVT)
				{
					doc.SetNode("/EV/EVT/QEVT","");
					if(xmlQEVT.QEVT01!=null)doc.SetNode("/EV/EVT/QEVT/QEVT01",xmlQEVT.QEVT01);
					if(xmlQEVT.QEVT03!=null)doc.SetNode("/EV/EVT/QEVT/QEVT03",xmlQEVT.QEVT03);
				}
			}
			return doc;
		}
        /// <summary>
        /// Fixed for this class whatever the record holds.
        /// </summary>
        public override TypDokladu TypDokladu
        {
            get
            {
                return TypDokladu.Prijati;
            }
        }
        /// <summary>
        /// LoadXml throws XmlException on text that is not well-formed XML; otherwise the whole
        /// parse is left to the XML constructor.
        /// </summary>
        public static TcpPrijate Parse(Ciselniky ciselniky, string Zdroj)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Zdroj);
            return new TcpPrijate(ciselniky, doc);
        }
        /// <summary>
        /// Uses "root" as the element name; the constructor ignores the root name, so Parse can
        /// read this output back.
        /// </summary>
        public override string ToString()
        {
			return ToXml("root").OuterXml;
        }
		/// <summary>
		/// Overwrites the file at path. It writes a header row of 24 quoted column names, then one
		/// row per entry of G in collection order, with no sorting or grouping.
		/// </summary>
		public override void SaveToEjcdCsv(string path)
		{
			// Refuses to write a file when the G collection is empty, so an export always has at
			// least one data row.
			if(this.G.Count==0)throw new ApplicationException("Nelze exportovat tranzit, který nemá žádnou položku zboží.");
			// The second argument false makes the writer truncate an existing file rather than
			// append, and code page 1250 is used for both header and rows.
			System.IO.StreamWriter sw=new System.IO.StreamWriter(path,false,System.Text.Encoding.GetEncoding(1250));
			sw.WriteLine("\"Sazební zařazení\";\"Množství\";\"Hmotnost hrubá\";\"Hmotnost čistá\";\"Cena v CZK\";\"Ekonomické množství\";\"Popis\";\"Předchozí evidence\";\"Nákladové kusy\";\"Datum ukončení tranzitu\";\"Země odeslání\";\"SPZ\";\"Hlavní povinný - název\";\"Hlavní povinný - ulice\";\"Hlavní povinný - město\";\"Hlavní povinný - stát\";\"Odesilatel - název\";\"Odesilatel - ulice\";\"Odesilatel - město\";\"Odesilatel - stát\";\"Příjemce - název\";\"Příjemce - ulice\";\"Příjemce - město\";\"Příjemce - stát\"");
			foreach(G xmlG in G)
			{
				// Every field is wrapped in double quotes with inner quotes doubled and is
				// followed by a semicolon. A null string or unset value becomes an empty quoted
				// field, so the column count stays at 24.
				sw.Write("\""+(xmlG.G02!=null?xmlG.G02.Replace("\"","\"\""):"")+"\";");
				// Only the first GP and GPA entries feed their columns; any later entries of those
				// lists are not exported.
				sw.Write("\""+(xmlG.GP.Count>0 && ((GP)xmlG.GP[0]).GP05.IsSet?((GP)xmlG.GP[0]).GP05.ToString().Replace("\"","\"\""):"")+"\";");
				sw.Write("\""+(xmlG.G06.IsSet?xmlG.G06.ToString().Replace("\"","\"\""):"")+"\";");
				sw.Write("\""+(xmlG.G08.IsSet?xmlG.G08.ToString().Replace("\"","\"\""):"")+"\";");
				sw.Write("\""+(xmlG.G18N.IsSet?xmlG.G18N.ToString().Replace("\"","\"\""):"")+"\";");
				sw.Write("\""+(xmlG.G08N.IsSet?xmlG.G08N.ToString().Replace("\"","\"\""):"")+"\";");
				// Only CRLF pairs are replaced with a space; a lone CR or LF stays inside the
				// quoted field.
				sw.Write("\""+(xmlG.G04!=null?xmlG.G04.Replace("\"","\"\"").Replace("\r\n"," "):"")+"\";");
				sw.Write("\""+(xmlG.GPA.Count>0 && ((GPA)xmlG.GPA[0]).GPA02!=null?((GPA)xmlG.GPA[0]).GPA02.Replace("\"","\"\""):"")+"\";");
				sw.Write("\""+(xmlG.GP.Count>0 && ((GP)xmlG.GP[0]).GP04.IsSet?((GP)xmlG.GP[0]).GP04.ToString().Replace("\"","\"\""):"")+"\";");
				// The same record-level value is repeated in every row.
				sw.Write("\""+(this.CRES01.IsSet?this.CRES01.ToString().Replace("\"","\"\""):"")+"\";");
				// The flag picks the source of one column: when it is true, every row gets the
				// record's H09; when it is false, each row gets its own G10. For example, two
				// entries with G10 values AT and DE give AT and DE only when the flag is false.
				if(this.ZemeOdeslaniProZasilku)
					sw.Write("\""+(this.H09!=null?this.H09.Replace("\"","\"\""):"")+"\";");
				else
					sw.Write("\""+(xmlG.G10!=null?xmlG.G10.Replace("\"","\"\""):"")+"\";");
				// Takes QSPV01 from the first row of QSPV only, or writes an empty field when QSPV
				// has no rows.
				sw.Write("\""+(this.QSPV.Rows.Count>0 && this.QSPV[0].QSPV01!=null?this.QSPV[0].QSPV01.Replace("\"","\"\""):"")+"\";");
				sw.Write("\""+(this.TP01!=null?this.TP01.Replace("\"","\"\""):"")+"\";");
				sw.Write("\""+(this.TP02!=null?this.TP02.Replace("\"","\"\""):"")+"\";");
				sw.Write("\""+(this.TP04!=null?this.TP04.Replace("\"","\"\""):"")+"\";");
				sw.Write("\""+(this.TP05!=null?this.TP05.Replace("\"","\"\""):"")+"\";");
				// Sender columns come either from the record's TCR fields for all rows or from
				// each entry's GTCR fields. Both branches write the same four columns, so the row
				// shape does not change.
				if(this.ZucastnenyOdesilatelProZasilku)
				{
					sw.Write("\""+(this.TCR01!=null?this.TCR01.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(this.TCR02!=null?this.TCR02.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(this.TCR04!=null?this.TCR04.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(this.TCR05!=null?this.TCR05.Replace("\"","\"\""):"")+"\";");
				}
				else
				{
					sw.Write("\""+(xmlG.GTCR01!=null?xmlG.GTCR01.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(xmlG.GTCR02!=null?xmlG.GTCR02.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(xmlG.GTCR04!=null?xmlG.GTCR04.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(xmlG.GTCR05!=null?xmlG.GTCR05.Replace("\"","\"\""):"")+"\";");
				}
				// The recipient group ends the row, so its fourth field has no trailing semicolon
				// in either branch.
				if(this.ZucastnenyPrijemceProZasilku)
				{
					sw.Write("\""+(this.TCE01!=null?this.TCE01.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(this.TCE02!=null?this.TCE02.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(this.TCE04!=null?this.TCE04.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(this.TCE05!=null?this.TCE05.Replace("\"","\"\""):"")+"\"");
				}
				else
				{
					sw.Write("\""+(xmlG.GTCE01!=null?xmlG.GTCE01.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(xmlG.GTCE02!=null?xmlG.GTCE02.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(xmlG.GTCE04!=null?xmlG.GTCE04.Replace("\"","\"\""):"")+"\";");
					sw.Write("\""+(xmlG.GTCE05!=null?xmlG.GTCE05.Replace("\"","\"\""):"")+"\"");
				}
				// Ends the row with the platform newline rather than a fixed CRLF.
				sw.Write(Environment.NewLine);
			}
			sw.Close();
		}
	}
}
