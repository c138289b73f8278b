using System;
using System.Xml;
using System.Collections;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.DokladyCommon;
using ZallaDor.Ncts.Klient.DataTypes;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient.ParametryKomunikace
{
    #region Stav parametru komunikace

    /// <summary>
    /// Flat record whose values sit directly under the root, except POZ01 and the ZJPDOT fields,
    /// which sit under an H child. It declares no constructor, so every field starts at its
    /// default.
    /// </summary>
    public class StavParamKom : Doklad
    {

        public override TypDokladu TypDokladu
        {
            get
            {
                return TypDokladu.StavParametruKomunikace;
            }
        }

        public string POZ01;

        /// <summary>
        /// A date-only Datum read with GetNodeAsDatum, unlike the DatumCas timestamps below.
        /// </summary>
        public Datum ZJPDOT01;

        public string ZJPDOT02;

        public string ZJPDOT07;

        public string Nazev = null;
        public string GuidScenare = null;
        public string DeklarantGuidScenare = null;
        public CeleCislo Id = null;

        public CeleCislo VlastnikId = null;
        public string VlastnikPracoviste = null;
        public CeleCislo PredchoziVlastnikId = null;
        
        public DatumCas Vytvoreno = null;
        public DatumCas NaposledyUpraveno = null;
        public DatumCas DeklaracePodana = null;

        public string IdSubjektu = null;

        protected Ciselniky ciselniky = null;
        
        public string Poznamka = null;
        
        protected void FromXml(XmlDocument xml)
        {
            SimpleXmlDocumentReader r = new SimpleXmlDocumentReader(xml);

            this.Nazev = r.GetNodeAsString("/*/Nazev");
            this.GuidScenare = r.GetNodeAsString("/*/GuidScenare");
            this.DeklarantGuidScenare = r.GetNodeAsString("/*/DeklarantGuidScenare");

            this.Id = r.GetNodeAsCeleCislo("/*/Id");

            this.Vytvoreno = r.GetNodeAsDatumCas("/*/Vytvoreno");
            this.NaposledyUpraveno = r.GetNodeAsDatumCas("/*/NaposledyUpraveno");
            this.DeklaracePodana = r.GetNodeAsDatumCas("/*/DeklaracePodana");

            this.VlastnikId = r.GetNodeAsCeleCislo("/*/VlastnikId");
            this.VlastnikPracoviste = r.GetNodeAsString("/*/VlastnikPracoviste");
            this.PredchoziVlastnikId = r.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");

            this.IdSubjektu = r.GetNodeAsString("/*/IdSubjektu");
            
            this.Poznamka = r.GetNodeAsString("/*/Poznamka");

            // POZ01 and ZJPDOT01, 02 and 07 are read from the H child of the root, not from the
            // root itself, and ToXml writes them back to the same /H paths.
            this.POZ01 = r.GetNodeAsString("/*/H/POZ01");

            this.ZJPDOT01 = r.GetNodeAsDatum("/*/H/ZJPDOT01");

            this.ZJPDOT02 = r.GetNodeAsString("/*/H/ZJPDOT02");

            this.ZJPDOT07 = r.GetNodeAsString("/*/H/ZJPDOT07");
        }

        public XmlDocument ToXml(string RootElementName)
        {
            SimpleXmlDocument r = new SimpleXmlDocument(RootElementName);

            r.SetNodeIfNotEmpty("/Nazev", this.Nazev);
            r.SetNodeIfNotEmpty("/GuidScenare", this.GuidScenare);
            r.SetNodeIfNotEmpty("/DeklarantGuidScenare", this.DeklarantGuidScenare);

            r.SetNodeIfNotEmpty("/Id", this.Id);

            r.SetNodeIfNotEmpty("/Vytvoreno", this.Vytvoreno);
            r.SetNodeIfNotEmpty("/NaposledyUpraveno", this.NaposledyUpraveno);
            r.SetNodeIfNotEmpty("/DeklaracePodana", this.DeklaracePodana);

            r.SetNodeIfNotEmpty("/VlastnikId", this.VlastnikId);
            r.SetNodeIfNotEmpty("/VlastnikPracoviste", this.VlastnikPracoviste);
            r.SetNodeIfNotEmpty("/PredchoziVlastnikId", this.PredchoziVlastnikId);

            r.SetNodeIfNotEmpty("/IdSubjektu", this.IdSubjektu);

            r.SetNodeIfNotEmpty("/Poznamka", this.Poznamka);

            r.SetNodeIfNotEmpty("/H/POZ01", this.POZ01);

            r.SetNodeIfNotEmpty("/H/ZJPDOT01", this.ZJPDOT01);

            r.SetNodeIfNotEmpty("/H/ZJPDOT02", this.ZJPDOT02);

            r.SetNodeIfNotEmpty("/H/ZJPDOT07", this.ZJPDOT07);

            return r;
        }
        
    }
    #endregion

    #region Změna parametru komunikace

    /// <summary>
    /// Change record that shares the root-level and H fields of StavParamKom's layout, except
    /// ZJPDOT01 and ZJPDOT02, and uses Podano where StavParamKom has DeklaracePodana. It adds Stav,
    /// PARKOM01, four CERCRYPT values and two repeating lists, all under a PARKOM element.
    /// </summary>
    public class ZmenaParamKom : Doklad
    {

        public override TypDokladu TypDokladu
        {
            get
            {
                return TypDokladu.ZmenaParametruKomunikace;
            }
        }

        /// <summary>
        /// Stays Nenastaven, the first enum member with value 0, when the object is built without
        /// XML or the XML has no Stav element.
        /// </summary>
        public ZmenaParamKomStav Stav;

        public string POZ01;

        public string ZJPDOT07;

        public string PARKOM01;

        public string CERCRYPT01;

        public string CERCRYPT02;

        public string CERCRYPT03;

        public string CERCRYPT04;

        /// <summary>
        /// Untyped lists that FromXml fills with CERSIGN and CERMAINT objects. ToXml casts every
        /// item back to those types, so anything else added here makes serialisation throw.
        /// </summary>
        public ArrayList CERSIGN = new ArrayList();

        public ArrayList CERMAINT = new ArrayList();

        public string Nazev = null;
        public string GuidScenare = null;
        public string DeklarantGuidScenare = null;
        public CeleCislo Id = null;

        public CeleCislo VlastnikId = null;
        public string VlastnikPracoviste = null;
        public CeleCislo PredchoziVlastnikId = null;

        public DatumCas Vytvoreno = null;
        public DatumCas NaposledyUpraveno = null;
        public DatumCas Podano = null;
        
        public string IdSubjektu = null;

        protected Ciselniky ciselniky = null;

        public string Poznamka = null;

        public ZmenaParamKom(Ciselniky ciselniky)
        {
            this.ciselniky = ciselniky;
        }

        /// <summary>
        /// Stores ciselniky before FromXml runs, so the field is already set during loading. The
        /// lists are initialised at their declarations and empty when FromXml appends to them.
        /// </summary>
        public ZmenaParamKom(Ciselniky ciselniky, XmlDocument xml)
        {
            this.ciselniky = ciselniky;
            FromXml(xml);
        }

        protected void FromXml(XmlDocument xml)
        {
            SimpleXmlDocumentReader r = new SimpleXmlDocumentReader(xml);

            // No Stav element gives Nenastaven. Otherwise the text must be a member name with
            // exact case, such as "Odeslano", or a number: "3" gives OdeslanoPrenos. Enum.Parse
            // throws ArgumentException for any other text, including an empty element, and the
            // constructor then fails.
            this.Stav = (ZmenaParamKomStav)(r.SelectSingleNode("/*/Stav") == null ? ZmenaParamKomStav.Nenastaven : Enum.Parse(typeof(ZmenaParamKomStav), r.SelectSingleNode("/*/Stav").InnerText));
            this.Nazev = r.GetNodeAsString("/*/Nazev");
            this.GuidScenare = r.GetNodeAsString("/*/GuidScenare");
            this.DeklarantGuidScenare = r.GetNodeAsString("/*/DeklarantGuidScenare");

            this.Id = r.GetNodeAsCeleCislo("/*/Id");

            this.Vytvoreno = r.GetNodeAsDatumCas("/*/Vytvoreno");
            this.NaposledyUpraveno = r.GetNodeAsDatumCas("/*/NaposledyUpraveno");
            this.Podano = r.GetNodeAsDatumCas("/*/Podano");

            this.VlastnikId = r.GetNodeAsCeleCislo("/*/VlastnikId");
            this.VlastnikPracoviste = r.GetNodeAsString("/*/VlastnikPracoviste");
            this.PredchoziVlastnikId = r.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");

            this.IdSubjektu = r.GetNodeAsString("/*/IdSubjektu");

            this.Poznamka = r.GetNodeAsString("/*/Poznamka");

            this.POZ01 = r.GetNodeAsString("/*/H/POZ01");

            this.ZJPDOT07 = r.GetNodeAsString("/*/H/ZJPDOT07");

            // PARKOM01 sits directly in PARKOM, while CERCRYPT01 to CERCRYPT04 are nested one
            // level deeper in a CERCRYPT element.
            this.PARKOM01 = r.GetNodeAsString("/*/PARKOM/PARKOM01");

            this.CERCRYPT01 = r.GetNodeAsString("/*/PARKOM/CERCRYPT/CERCRYPT01");

            this.CERCRYPT02 = r.GetNodeAsString("/*/PARKOM/CERCRYPT/CERCRYPT02");

            this.CERCRYPT03 = r.GetNodeAsString("/*/PARKOM/CERCRYPT/CERCRYPT03");

            this.CERCRYPT04 = r.GetNodeAsString("/*/PARKOM/CERCRYPT/CERCRYPT04");

            // XPath positions start at 1, so i runs from 1 to the count of CERSIGN elements. With
            // three elements the reads use CERSIGN[1], [2] and [3]. The count query runs again on
            // each check of the condition, and each entry's four values are read by path rather
            // than from the selected nodes.
            for (int i = 1; i <= r.SelectNodes("/*/PARKOM/CERSIGN").Count; i++)
            {
                this.CERSIGN.Add(new CERSIGN(
                    r.GetNodeAsString("/*/PARKOM/CERSIGN[" + i.ToString() + "]/CERSIGN01"),
                    r.GetNodeAsString("/*/PARKOM/CERSIGN[" + i.ToString() + "]/CERSIGN02"),
                    r.GetNodeAsString("/*/PARKOM/CERSIGN[" + i.ToString() + "]/CERSIGN03"),
                    r.GetNodeAsString("/*/PARKOM/CERSIGN[" + i.ToString() + "]/CERSIGN04")
                ));
            }

            // Same pattern for CERMAINT. Entries join the list in document order.
            for (int i = 1; i <= r.SelectNodes("/*/PARKOM/CERMAINT").Count; i++)
            {
                this.CERMAINT.Add(new CERMAINT(
                    r.GetNodeAsString("/*/PARKOM/CERMAINT[" + i.ToString() + "]/CERMAINT01"),
                    r.GetNodeAsString("/*/PARKOM/CERMAINT[" + i.ToString() + "]/CERMAINT02"),
                    r.GetNodeAsString("/*/PARKOM/CERMAINT[" + i.ToString() + "]/CERMAINT03"),
                    r.GetNodeAsString("/*/PARKOM/CERMAINT[" + i.ToString() + "]/CERMAINT04")
                ));
            }
        }

        public XmlDocument ToXml(string RootElementName)
        {
            SimpleXmlDocument r = new SimpleXmlDocument(RootElementName);

            // Unlike the other fields, Stav is written on every call as its enum name, so
            // Nenastaven appears too and FromXml's Enum.Parse can read it back. Its path has no
            // leading slash, unlike the other paths.
            r.SetNode("Stav", this.Stav.ToString());
            r.SetNodeIfNotEmpty("/Nazev", this.Nazev);
            r.SetNodeIfNotEmpty("/GuidScenare", this.GuidScenare);
            r.SetNodeIfNotEmpty("/DeklarantGuidScenare", this.DeklarantGuidScenare);

            r.SetNodeIfNotEmpty("/Id", this.Id);

            r.SetNodeIfNotEmpty("/Vytvoreno", this.Vytvoreno);
            r.SetNodeIfNotEmpty("/NaposledyUpraveno", this.NaposledyUpraveno);
            r.SetNodeIfNotEmpty("/Podano", this.Podano);

            r.SetNodeIfNotEmpty("/VlastnikId", this.VlastnikId);
            r.SetNodeIfNotEmpty("/VlastnikPracoviste", this.VlastnikPracoviste);
            r.SetNodeIfNotEmpty("/PredchoziVlastnikId", this.PredchoziVlastnikId);

            r.SetNodeIfNotEmpty("/IdSubjektu", this.IdSubjektu);

            r.SetNodeIfNotEmpty("/Poznamka", this.Poznamka);

            r.SetNodeIfNotEmpty("/H/POZ01", this.POZ01);

            r.SetNodeIfNotEmpty("/H/ZJPDOT07", this.ZJPDOT07);

            r.SetNodeIfNotEmpty("/PARKOM/PARKOM01", this.PARKOM01);
            r.SetNodeIfNotEmpty("/PARKOM/CERCRYPT/CERCRYPT01", this.CERCRYPT01);
            r.SetNodeIfNotEmpty("/PARKOM/CERCRYPT/CERCRYPT02", this.CERCRYPT02);
            r.SetNodeIfNotEmpty("/PARKOM/CERCRYPT/CERCRYPT03", this.CERCRYPT03);
            r.SetNodeIfNotEmpty("/PARKOM/CERCRYPT/CERCRYPT04", this.CERCRYPT04);

            // foreach casts each ArrayList item to CERSIGN, so a foreign object in the list throws
            // InvalidCastException here. Entries are written in list order, each through the same
            // container path and then its four child paths.
            foreach (CERSIGN bSegment in this.CERSIGN)
            {
                r.SetNodeIfNotEmpty("/PARKOM/CERSIGN", "");
                r.SetNodeIfNotEmpty("/PARKOM/CERSIGN/CERSIGN01", bSegment.CERSIGN01);
                r.SetNodeIfNotEmpty("/PARKOM/CERSIGN/CERSIGN02", bSegment.CERSIGN02);
                r.SetNodeIfNotEmpty("/PARKOM/CERSIGN/CERSIGN03", bSegment.CERSIGN03);
                r.SetNodeIfNotEmpty("/PARKOM/CERSIGN/CERSIGN04", bSegment.CERSIGN04);
            }
            // Same pattern and cast rule for the CERMAINT list.
            foreach (CERMAINT bSegment in this.CERMAINT)
            {
                r.SetNodeIfNotEmpty("/PARKOM/CERMAINT", "");
                r.SetNodeIfNotEmpty("/PARKOM/CERMAINT/CERMAINT01", bSegment.CERMAINT01);
                r.SetNodeIfNotEmpty("/PARKOM/CERMAINT/CERMAINT02", bSegment.CERMAINT02);
                r.SetNodeIfNotEmpty("/PARKOM/CERMAINT/CERMAINT03", bSegment.CERMAINT03);
                r.SetNodeIfNotEmpty("/PARKOM/CERMAINT/CERMAINT04", bSegment.CERMAINT04);
            }

            return r;
        }

        /// <summary>
        /// XmlDocument.LoadXml throws XmlException for malformed text. Stav text that Enum.Parse
        /// rejects also surfaces from this call as an exception, raised inside the constructor.
        /// </summary>
        public static ZmenaParamKom Parse(Ciselniky ciselniky, string Zdroj)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(Zdroj);
            return new ZmenaParamKom(ciselniky, xml);
        }
        
        /// <summary>
        /// Serialises through ToXml with the root name "root". Parse accepts this text back, since
        /// reading ignores the root name and Stav is written as a member name.
        /// </summary>
        public override string ToString()
        {
            return ToXml("root").OuterXml;
        }
        
    }

    #endregion

    /// <summary>
    /// Members have no explicit values, so they take 0 to 7 in declaration order: Nenastaven is 0
    /// and Chyba is 6. Vyhotoveno gets 7 and so equals no other member.
    /// </summary>
    public enum ZmenaParamKomStav
    {
        Nenastaven,
        Porizovano,
        KOdeslani,
        OdeslanoPrenos,
        Odeslano,
        Prijato,
        Chyba,

        // Names the callers use; a name that means an existing value repeats it.
        Vyhotoveno
    }

    #region Elementy

    /// <summary>
    /// One PARKOM/CERSIGN entry holding the four child values as read. Constructor parameters map
    /// one to one onto CERSIGN01 to CERSIGN04, so argument order matters.
    /// </summary>
    public class CERSIGN
    {
        public string CERSIGN01;
        public string CERSIGN02;
        public string CERSIGN03;
        public string CERSIGN04;

        public CERSIGN(string CERSIGN01, string CERSIGN02, string CERSIGN03, string CERSIGN04)
        {
            this.CERSIGN01 = CERSIGN01;
            this.CERSIGN02 = CERSIGN02;
            this.CERSIGN03 = CERSIGN03;
            this.CERSIGN04 = CERSIGN04;
        }
    }

    /// <summary>
    /// One PARKOM/CERMAINT entry. It follows the same four-value, order-sensitive constructor
    /// pattern as CERSIGN.
    /// </summary>
    public class CERMAINT
    {
        public string CERMAINT01;
        public string CERMAINT02;
        public string CERMAINT03;
        public string CERMAINT04;

        public CERMAINT(string CERMAINT01, string CERMAINT02, string CERMAINT03, string CERMAINT04)
        {
            this.CERMAINT01 = CERMAINT01;
            this.CERMAINT02 = CERMAINT02;
            this.CERMAINT03 = CERMAINT03;
            this.CERMAINT04 = CERMAINT04;
        }
    }
    #endregion
}
