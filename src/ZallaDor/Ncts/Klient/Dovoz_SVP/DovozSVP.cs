/*
 * Holds one document as public fields plus a list of G items, each carrying GP and GPD entries,
 * and converts it to and from XML. ToXml writes the root fields, the header groups (H, UKL, DRZ,
 * SVP, CO, QSTO, VLA, TRAN), one G element per item and the trailing date groups through a
 * SimpleXmlDocument. FromXml reads the same paths back with SimpleXmlDocumentReader, using 1-based
 * XPath positions for the repeated groups. Parse, Transform, ToString and SaveToFile are built on
 * these two methods. For a value to survive a round trip, the overload ToXml picks and the
 * GetNodeAs reader in FromXml must handle the same type.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Collections;
using System.Xml.Xsl;
using System.Resources;
using System.Reflection;
using System.Text;
using System.IO;

using NzDataTypes;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_SVP {
    public class DovozSVP : Doklad {
        public override TypDokladu TypDokladu { get { return TypDokladu.DovozSVP; } }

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

        /// <summary>
        /// Set by both constructors and passed in by Parse; ToXml does not write it, so a reloaded
        /// document gets it only from the caller.
        /// </summary>
        public Ciselniky ciselniky;

        public string Poznamka;

        /// <summary>
        /// Both states are always written by enum name, even when every other field is empty; a
        /// missing element reads back as the enum value with number 0.
        /// </summary>
        public DovozSVPStav Stav;
        public DovozSVPStav PredchoziStav;

        /// <summary>
        /// Written under /H; H43 and H44 use the CeleCislo overloads and H45 the DesetinneCislo
        /// one, matching the readers in FromXml.
        /// </summary>
        public string H01;
        public string H16;
        public string H02;
        public string H03;
        public string H06;
        public string H09;
        public CeleCislo H43;
        public CeleCislo H44;
        public DesetinneCislo H45;

        public string UKL01;
        public string UKL02;
        public string UKL03;
        public string UKL04;
        public string UKL05;
        public string UKL07;

        public string DRZ07;
        public string DRZ01;
        public string DRZ02;
        public string DRZ03;
        public string DRZ04;
        public string DRZ05;

        public string SVP01;
        public string SVP02;

        public string CO01;

        /// <summary>
        /// QSTO02 and QSTO01 are dates written as yyyyMMdd HHmmss, while QSTO07 and QSTO08 are
        /// plain strings in the same QSTO element.
        /// </summary>
        public DatumCas QSTO02;
        public string QSTO07;
        public DatumCas QSTO01;
        public string QSTO08;

        public string VLA01;
        public string VLA02;
        public string VLA03;
        public string VLA04;
        public string VLA05;
        public string VLA07;

        public string TRAN01;
        /// <summary>
        /// TRAN02 and TRAN03 go through the DesetinneCislo overload and reader, TRAN01 stays a
        /// string.
        /// </summary>
        public DesetinneCislo TRAN02;
        public DesetinneCislo TRAN03;

        /// <summary>
        /// Holds G objects; ToXml casts every element to G, so adding anything else makes
        /// serialization throw InvalidCastException. List order becomes element order in the XML,
        /// and FromXml restores it.
        /// </summary>
        public ArrayList G = new ArrayList();

        /// <summary>
        /// Trailing date groups, each in its own element under the root and written after the G
        /// items.
        /// </summary>
        public DatumCas QREG01;
        public DatumCas QOPR02;
        public string QOPR05;
        public DatumCas QOPR01;
        public DatumCas QVYR01;
        public DatumCas QUM01;
        public string QUM05;

        /// <summary>
        /// Leaves every field at its default and G empty, for filling the document in code.
        /// </summary>
        public DovozSVP(Ciselniky ciselniky) {
            this.ciselniky = ciselniky;
        }

        public DovozSVP(Ciselniky ciselniky, XmlDocument xml) {
            this.ciselniky = ciselniky;
            this.FromXml(xml);
        }

        /// <summary>
        /// Writes in a fixed order: states, root fields, header groups, one G element per item,
        /// then the trailing date groups. Every value except the two states goes through
        /// SetNodeIfNotEmpty, so empty fields produce no element, and the overload is chosen by the
        /// field's type.
        /// </summary>
        public XmlDocument ToXml(string RootElementName) {
            SimpleXmlDocument SimpleXml = new SimpleXmlDocument(RootElementName);

            // Enum ToString gives the member name, or the number for an undefined value;
            // Enum.Parse in FromXml accepts both.
            SimpleXml.SetNode("Stav", Stav.ToString());
            SimpleXml.SetNode("PredchoziStav", PredchoziStav.ToString());

            SimpleXml.SetNodeIfNotEmpty("/Nazev", Nazev);
            SimpleXml.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
            SimpleXml.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);
            SimpleXml.SetNodeIfNotEmpty("/Id", Id);
            SimpleXml.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
            SimpleXml.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
            SimpleXml.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
            // Dates use yyyyMMdd HHmmss: eight digits of date, a space, then six digits of time.
            SimpleXml.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
            SimpleXml.SetNodeIfNotEmpty("/CisloJednacihoPovoleni", CisloJednacihoPovoleni);
            SimpleXml.SetNodeIfNotEmpty("/KodoveCislo", KodoveCislo);
            SimpleXml.SetNodeIfNotEmpty("/Poznamka", Poznamka);

            SimpleXml.SetNodeIfNotEmpty("/H/H01", H01);
            SimpleXml.SetNodeIfNotEmpty("/H/H16", H16);
            SimpleXml.SetNodeIfNotEmpty("/H/H02", H02);
            SimpleXml.SetNodeIfNotEmpty("/H/H03", H03);
            SimpleXml.SetNodeIfNotEmpty("/H/H06", H06);
            SimpleXml.SetNodeIfNotEmpty("/H/H09", H09);
            SimpleXml.SetNodeIfNotEmpty("/H/H43", H43);
            SimpleXml.SetNodeIfNotEmpty("/H/H44", H44);
            SimpleXml.SetNodeIfNotEmpty("/H/H45", H45);

            SimpleXml.SetNodeIfNotEmpty("/UKL/UKL01", UKL01);
            SimpleXml.SetNodeIfNotEmpty("/UKL/UKL02", UKL02);
            SimpleXml.SetNodeIfNotEmpty("/UKL/UKL03", UKL03);
            SimpleXml.SetNodeIfNotEmpty("/UKL/UKL04", UKL04);
            SimpleXml.SetNodeIfNotEmpty("/UKL/UKL05", UKL05);
            SimpleXml.SetNodeIfNotEmpty("/UKL/UKL07", UKL07);

            SimpleXml.SetNodeIfNotEmpty("/DRZ/DRZ07", DRZ07);
            SimpleXml.SetNodeIfNotEmpty("/DRZ/DRZ01", DRZ01);
            SimpleXml.SetNodeIfNotEmpty("/DRZ/DRZ02", DRZ02);
            SimpleXml.SetNodeIfNotEmpty("/DRZ/DRZ03", DRZ03);
            SimpleXml.SetNodeIfNotEmpty("/DRZ/DRZ04", DRZ04);
            SimpleXml.SetNodeIfNotEmpty("/DRZ/DRZ05", DRZ05);

            SimpleXml.SetNodeIfNotEmpty("/SVP/SVP01", SVP01);
            SimpleXml.SetNodeIfNotEmpty("/SVP/SVP02", SVP02);

            SimpleXml.SetNodeIfNotEmpty("/CO/CO01", CO01);

            SimpleXml.SetNodeIfNotEmpty("/QSTO/QSTO02", QSTO02, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/QSTO/QSTO07", QSTO07);
            SimpleXml.SetNodeIfNotEmpty("/QSTO/QSTO01", QSTO01, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/QSTO/QSTO08", QSTO08);

            SimpleXml.SetNodeIfNotEmpty("/VLA/VLA01", VLA01);
            SimpleXml.SetNodeIfNotEmpty("/VLA/VLA02", VLA02);
            SimpleXml.SetNodeIfNotEmpty("/VLA/VLA03", VLA03);
            SimpleXml.SetNodeIfNotEmpty("/VLA/VLA04", VLA04);
            SimpleXml.SetNodeIfNotEmpty("/VLA/VLA05", VLA05);
            SimpleXml.SetNodeIfNotEmpty("/VLA/VLA07", VLA07);

            SimpleXml.SetNodeIfNotEmpty("/TRAN/TRAN01", TRAN01);
            SimpleXml.SetNodeIfNotEmpty("/TRAN/TRAN02", TRAN02);
            SimpleXml.SetNodeIfNotEmpty("/TRAN/TRAN03", TRAN03);

            // Each item starts with a container call for /G with an empty value, then writes its
            // children with unindexed paths; FromXml expects one G element per item, with its GP
            // and GPD children in list order.
            foreach (ZallaDor.Ncts.Klient.Dovoz_SVP.G iG in this.G) {
                SimpleXml.SetNodeIfNotEmpty("/G", "");

                // Every entry in the item's GP list is cast to GP; each gets an empty /G/GP
                // container call followed by its four values.
                foreach (ZallaDor.Ncts.Klient.Dovoz_SVP.GP iGP in iG.GP) {
                    SimpleXml.SetNodeIfNotEmpty("/G/GP", "");
                    SimpleXml.SetNodeIfNotEmpty("/G/GP/GP01", iGP.GP01);
                    SimpleXml.SetNodeIfNotEmpty("/G/GP/GP03", iGP.GP03);
                    SimpleXml.SetNodeIfNotEmpty("/G/GP/GP04", iGP.GP04);
                    SimpleXml.SetNodeIfNotEmpty("/G/GP/GP05", iGP.GP05);
                }

                // GPDMJO01 and GPDMJO02 go inside a nested GPDMJO element, which FromXml reads
                // through /GPDMJO/; the other GPD values sit directly under GPD.
                foreach (ZallaDor.Ncts.Klient.Dovoz_SVP.GPD iGPD in iG.GPD) {
                    SimpleXml.SetNodeIfNotEmpty("/G/GPD", "");

                    SimpleXml.SetNodeIfNotEmpty("/G/GPD/GPDMJO", "");
                    SimpleXml.SetNodeIfNotEmpty("/G/GPD/GPDMJO/GPDMJO01", iGPD.GPDMJO01);
                    SimpleXml.SetNodeIfNotEmpty("/G/GPD/GPDMJO/GPDMJO02", iGPD.GPDMJO02);

                    SimpleXml.SetNodeIfNotEmpty("/G/GPD/GPD00", iGPD.GPD00);
                    SimpleXml.SetNodeIfNotEmpty("/G/GPD/GPD01", iGPD.GPD01);
                    SimpleXml.SetNodeIfNotEmpty("/G/GPD/GPD02", iGPD.GPD02);
                    SimpleXml.SetNodeIfNotEmpty("/G/GPD/GPD03", iGPD.GPD03);
                    SimpleXml.SetNodeIfNotEmpty("/G/GPD/GPD04", iGPD.GPD04);
                    SimpleXml.SetNodeIfNotEmpty("/G/GPD/GPD11", iGPD.GPD11);
                }

                // The item's own values come after its GP and GPD children; FromXml reads them by
                // name, so this order only shapes the written layout.
                SimpleXml.SetNodeIfNotEmpty("/G/G01", iG.G01);
                SimpleXml.SetNodeIfNotEmpty("/G/G02", iG.G02);
                SimpleXml.SetNodeIfNotEmpty("/G/G04", iG.G04);
                SimpleXml.SetNodeIfNotEmpty("/G/G06", iG.G06);
                SimpleXml.SetNodeIfNotEmpty("/G/G13", iG.G13);
            }

            SimpleXml.SetNodeIfNotEmpty("/QREG/QREG01", QREG01, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/QOPR/QOPR02", QOPR02, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/QOPR/QOPR05", QOPR05);
            SimpleXml.SetNodeIfNotEmpty("/QOPR/QOPR01", QOPR01, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/QVYR/QVYR01", QVYR01, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/QUM/QUM01", QUM01, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/QUM/QUM05", QUM05);
            SimpleXml.SetNodeIfNotEmpty("/Nazev", Nazev);
            SimpleXml.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
            SimpleXml.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);
            SimpleXml.SetNodeIfNotEmpty("/Id", Id);
            SimpleXml.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
            SimpleXml.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
            SimpleXml.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
            SimpleXml.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana, "yyyyMMdd HHmmss");
            SimpleXml.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
            SimpleXml.SetNodeIfNotEmpty("/CisloJednacihoPovoleni", CisloJednacihoPovoleni);
            SimpleXml.SetNodeIfNotEmpty("/KodoveCislo", KodoveCislo);
            SimpleXml.SetNodeIfNotEmpty("/Poznamka", Poznamka);
            return SimpleXml;
        }

        protected void FromXml(XmlDocument xml) {
            SimpleXmlDocumentReader SimpleXml = new SimpleXmlDocumentReader(xml);

            // When Stav is present, its text must be a member name or a number, or Enum.Parse
            // throws; when absent, the state becomes the value 0. Each state element is selected
            // twice, once for the test and once for its text.
            Stav = ((SimpleXml.SelectSingleNode("/*/Stav") != null) ? (DovozSVPStav)System.Enum.Parse(typeof(DovozSVPStav), SimpleXml.SelectSingleNode("/*/Stav").InnerText) : 0);
            PredchoziStav = ((SimpleXml.SelectSingleNode("/*/PredchoziStav") != null) ? (DovozSVPStav)System.Enum.Parse(typeof(DovozSVPStav), SimpleXml.SelectSingleNode("/*/PredchoziStav").InnerText) : 0);

            this.Nazev = SimpleXml.GetNodeAsString("/*/Nazev");
            this.GuidScenare = SimpleXml.GetNodeAsString("/*/GuidScenare");
            this.DeklarantGuidScenare = SimpleXml.GetNodeAsString("/*/DeklarantGuidScenare");
            this.Id = SimpleXml.GetNodeAsCeleCislo("/*/Id");
            this.VlastnikId = SimpleXml.GetNodeAsCeleCislo("/*/VlastnikId");
            this.VlastnikPracoviste = SimpleXml.GetNodeAsString("/*/VlastnikPracoviste");
            this.PredchoziVlastnikId = SimpleXml.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
            this.Vytvoreno = SimpleXml.GetNodeAsDatumCas("/*/Vytvoreno");
            this.NaposledyUpraveno = SimpleXml.GetNodeAsDatumCas("/*/NaposledyUpraveno");
            this.DeklaracePodana = SimpleXml.GetNodeAsDatumCas("/*/DeklaracePodana");
            this.IdSubjektu = SimpleXml.GetNodeAsString("/*/IdSubjektu");
            this.CisloJednacihoPovoleni = SimpleXml.GetNodeAsString("/*/CisloJednacihoPovoleni");
            this.KodoveCislo = SimpleXml.GetNodeAsString("/*/KodoveCislo");
            this.Poznamka = SimpleXml.GetNodeAsString("/*/Poznamka");

            this.H01 = SimpleXml.GetNodeAsString("/*/H/H01");
            this.H16 = SimpleXml.GetNodeAsString("/*/H/H16");
            this.H02 = SimpleXml.GetNodeAsString("/*/H/H02");
            this.H03 = SimpleXml.GetNodeAsString("/*/H/H03");
            this.H06 = SimpleXml.GetNodeAsString("/*/H/H06");
            this.H09 = SimpleXml.GetNodeAsString("/*/H/H09");
            this.H43 = SimpleXml.GetNodeAsCeleCislo("/*/H/H43");
            this.H44 = SimpleXml.GetNodeAsCeleCislo("/*/H/H44");
            this.H45 = SimpleXml.GetNodeAsDesetinneCislo("/*/H/H45");

            this.UKL01 = SimpleXml.GetNodeAsString("/*/UKL/UKL01");
            this.UKL02 = SimpleXml.GetNodeAsString("/*/UKL/UKL02");
            this.UKL03 = SimpleXml.GetNodeAsString("/*/UKL/UKL03");
            this.UKL04 = SimpleXml.GetNodeAsString("/*/UKL/UKL04");
            this.UKL05 = SimpleXml.GetNodeAsString("/*/UKL/UKL05");
            this.UKL07 = SimpleXml.GetNodeAsString("/*/UKL/UKL07");

            this.DRZ07 = SimpleXml.GetNodeAsString("/*/DRZ/DRZ07");
            this.DRZ01 = SimpleXml.GetNodeAsString("/*/DRZ/DRZ01");
            this.DRZ02 = SimpleXml.GetNodeAsString("/*/DRZ/DRZ02");
            this.DRZ03 = SimpleXml.GetNodeAsString("/*/DRZ/DRZ03");
            this.DRZ04 = SimpleXml.GetNodeAsString("/*/DRZ/DRZ04");
            this.DRZ05 = SimpleXml.GetNodeAsString("/*/DRZ/DRZ05");

            this.SVP01 = SimpleXml.GetNodeAsString("/*/SVP/SVP01");
            this.SVP02 = SimpleXml.GetNodeAsString("/*/SVP/SVP02");

            this.CO01 = SimpleXml.GetNodeAsString("/*/CO/CO01");

            this.QSTO02 = SimpleXml.GetNodeAsDatumCas("/*/QSTO/QSTO02");
            this.QSTO07 = SimpleXml.GetNodeAsString("/*/QSTO/QSTO07");
            this.QSTO01 = SimpleXml.GetNodeAsDatumCas("/*/QSTO/QSTO01");
            this.QSTO08 = SimpleXml.GetNodeAsString("/*/QSTO/QSTO08");

            this.VLA01 = SimpleXml.GetNodeAsString("/*/VLA/VLA01");
            this.VLA02 = SimpleXml.GetNodeAsString("/*/VLA/VLA02");
            this.VLA03 = SimpleXml.GetNodeAsString("/*/VLA/VLA03");
            this.VLA04 = SimpleXml.GetNodeAsString("/*/VLA/VLA04");
            this.VLA05 = SimpleXml.GetNodeAsString("/*/VLA/VLA05");
            this.VLA07 = SimpleXml.GetNodeAsString("/*/VLA/VLA07");

            this.TRAN01 = SimpleXml.GetNodeAsString("/*/TRAN/TRAN01");
            this.TRAN02 = SimpleXml.GetNodeAsDesetinneCislo("/*/TRAN/TRAN02");
            this.TRAN03 = SimpleXml.GetNodeAsDesetinneCislo("/*/TRAN/TRAN03");

            for (int iG = 1; iG <= SimpleXml.SelectNodes("/*/G").Count; iG++) {
                // Each new G joins the list before its children are read; G is empty when the
                // constructor calls this, so items end up in document order.
                G newG = new G();
                this.G.Add(newG);

                for (int iGP = 1; iGP <= SimpleXml.SelectNodes("/*/G[" + iG.ToString() + "]/GP").Count; iGP++) {
                    // Arguments follow the GP constructor's order: GP01, GP03, GP04, GP05, with
                    // the last two read as CeleCislo.
                    newG.GP.Add(new GP(SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/GP[" + iGP.ToString() + "]/GP01"),
                                       SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/GP[" + iGP.ToString() + "]/GP03"),
                                       SimpleXml.GetNodeAsCeleCislo("/*/G[" + iG.ToString() + "]/GP[" + iGP.ToString() + "]/GP04"),
                                       SimpleXml.GetNodeAsCeleCislo("/*/G[" + iG.ToString() + "]/GP[" + iGP.ToString() + "]/GP05")));
                }

                for (int iGPD = 1; iGPD <= SimpleXml.SelectNodes("/*/G[" + iG.ToString() + "]/GPD").Count; iGPD++) {
                    // Arguments follow the GPD constructor's order, starting with the two values
                    // taken from the nested GPDMJO element.
                    newG.GPD.Add(new GPD(SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/GPD[" + iGPD.ToString() + "]/GPDMJO/GPDMJO01"),
                                         SimpleXml.GetNodeAsDesetinneCislo("/*/G[" + iG.ToString() + "]/GPD[" + iGPD.ToString() + "]/GPDMJO/GPDMJO02"),
                                         SimpleXml.GetNodeAsCeleCislo("/*/G[" + iG.ToString() + "]/GPD[" + iGPD.ToString() + "]/GPD00"),
                                         SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/GPD[" + iGPD.ToString() + "]/GPD01"),
                                         SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/GPD[" + iGPD.ToString() + "]/GPD02"),
                                         SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/GPD[" + iGPD.ToString() + "]/GPD03"),
                                         SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/GPD[" + iGPD.ToString() + "]/GPD04"),
                                         SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/GPD[" + iGPD.ToString() + "]/GPD11")));
                }

                // G01 is read as CeleCislo and G06 and G13 as DesetinneCislo, the same types ToXml
                // writes for them.
                newG.G01 = SimpleXml.GetNodeAsCeleCislo("/*/G[" + iG.ToString() + "]/G01");
                newG.G02 = SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/G02");
                newG.G04 = SimpleXml.GetNodeAsString("/*/G[" + iG.ToString() + "]/G04");
                newG.G06 = SimpleXml.GetNodeAsDesetinneCislo("/*/G[" + iG.ToString() + "]/G06");
                newG.G13 = SimpleXml.GetNodeAsDesetinneCislo("/*/G[" + iG.ToString() + "]/G13");
            }

            this.QREG01 = SimpleXml.GetNodeAsDatumCas("/*/QREG/QREG01");
            this.QOPR02 = SimpleXml.GetNodeAsDatumCas("/*/QOPR/QOPR02");
            this.QOPR05 = SimpleXml.GetNodeAsString("/*/QOPR/QOPR05");
            this.QOPR01 = SimpleXml.GetNodeAsDatumCas("/*/QOPR/QOPR01");
            this.QVYR01 = SimpleXml.GetNodeAsDatumCas("/*/QVYR/QVYR01");
            this.QUM01 = SimpleXml.GetNodeAsDatumCas("/*/QUM/QUM01");
            this.QUM05 = SimpleXml.GetNodeAsString("/*/QUM/QUM05");

            this.Nazev = SimpleXml.GetNodeAsString("/*/Nazev");
            this.GuidScenare = SimpleXml.GetNodeAsString("/*/GuidScenare");
            this.DeklarantGuidScenare = SimpleXml.GetNodeAsString("/*/DeklarantGuidScenare");
            this.Id = SimpleXml.GetNodeAsCeleCislo("/*/Id");
            this.VlastnikId = SimpleXml.GetNodeAsCeleCislo("/*/VlastnikId");
            this.VlastnikPracoviste = SimpleXml.GetNodeAsString("/*/VlastnikPracoviste");
            this.PredchoziVlastnikId = SimpleXml.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
            this.Vytvoreno = SimpleXml.GetNodeAsDatumCas("/*/Vytvoreno");
            this.NaposledyUpraveno = SimpleXml.GetNodeAsDatumCas("/*/NaposledyUpraveno");
            this.DeklaracePodana = SimpleXml.GetNodeAsDatumCas("/*/DeklaracePodana");
            this.IdSubjektu = SimpleXml.GetNodeAsString("/*/IdSubjektu");
            this.CisloJednacihoPovoleni = SimpleXml.GetNodeAsString("/*/CisloJednacihoPovoleni");
            this.KodoveCislo = SimpleXml.GetNodeAsString("/*/KodoveCislo");
            this.Poznamka = SimpleXml.GetNodeAsString("/*/Poznamka");
        }

        /// <summary>
        /// Renders the document with an XSL template: the stylesheet text is the resource
        /// názevŠablony + ".xsl" (a name N looks up N.xsl) in Templates.templates inside
        /// Templates.dll. The result of transforming ToXml("root") is returned as a string.
        /// </summary>
        public string Transform(string názevŠablony) {
            XslTransform xslt = new XslTransform(); // Nastavení transformace.
            StringBuilder transformationOutput = new StringBuilder(); // Transformace hlášení do stringBuilder.
            string transformation;
            ResourceManager resourceManager = null;
            try {
                // Templates.dll must lie in the same folder as the executing assembly;
                // Assembly.LoadFile takes an absolute path, which Path.Combine builds from that
                // folder.
                resourceManager = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
                transformation = resourceManager.GetString(názevŠablony + ".xsl");
                // A missing or empty resource becomes an exception here, and the catch below wraps
                // it again.
                if(transformation == null || transformation.Length == 0) throw new ApplicationException("Šablona je prázdná.");
                // Transformace.
                XmlDocument stylesheet = new XmlDocument();
                stylesheet.LoadXml(transformation);
                xslt.Load(stylesheet, null, null);
                // The root element is named root, so the stylesheet's match patterns have to
                // expect that name.
                xslt.Transform(this.ToXml("root"), null, new StringWriter(transformationOutput), null);
                // Resources are released here on success and in the catch on failure, as there is
                // no finally block.
                if(resourceManager != null) resourceManager.ReleaseAllResources();
                return transformationOutput.ToString();
            } catch(Exception ex) {
                if(resourceManager != null) resourceManager.ReleaseAllResources();
                // Every failure, including a malformed stylesheet or a transformation error, is
                // rethrown as ApplicationException carrying the template name and the full text of
                // the original exception.
                throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
            }
        }

        public override string ToString() {
            // Uses root as the root name, the same shape that Transform passes to the stylesheet.
            return ToXml("root").OuterXml;
        }

        /// <summary> Uloží doklad do xml souboru. </summary>
        public void SaveToFile(string Path, string RootElementName) {
            // Only the document element's outer XML is copied into a fresh document, so whatever
            // prolog ToXml produced is dropped and exactly one declaration is added.
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(ToXml(RootElementName).DocumentElement.OuterXml);
            // XmlDocument.Save writes in the encoding named by the declaration, so the file comes
            // out as ISO-8859-2 with standalone set to yes.
            XmlDeclaration xmldecl = xml.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
            xml.InsertBefore(xmldecl, xml.DocumentElement);
            xml.Save(Path);
        }

        /// <summary> Uloží doklad do xml souboru.
        /// RootElementName = root. </summary>
        public void SaveToFile(string Path) {
            // Same result as calling the two-argument overload with root as the root element name.
            this.SaveToFile(Path, "root");
        }

        /// <returns> Doklad rozparsovaný ze zadaného xml zdroje. </returns>
        public static DovozSVP Parse(Ciselniky ciselniky, string Zdroj) {
            // Orezani mezer. -> zacatek doku.
            Zdroj = EnsureCorrectXmlStart(Zdroj);
            XmlDocument xml = new XmlDocument();
            // LoadXml throws XmlException on malformed input, and nothing here catches it.
            xml.LoadXml(Zdroj);
            return new DovozSVP(ciselniky, xml);
        }

        /// <returns> Korektní začátek XML dokumentu. </returns>
        protected static string EnsureCorrectXmlStart(string input) {
            // Drops everything before the first '<'. For "\r\n  <root/>" the '<' sits at index 4
            // and Remove(0, 4) leaves "<root/>". Input without any '<' comes back unchanged, so
            // LoadXml then fails on it, and a null input throws at StartsWith.
            if (input.StartsWith("<")) return input;
            int position = input.IndexOf("<");
            // position is -1 when there is no '<'; 0 cannot occur here because the StartsWith test
            // has already returned for that case.
            if (position <= 0) return input;
            return input.Remove(0, position);
        }
    }

    /// <summary>
    /// One repeated item. GP and GPD are untyped lists that must hold GP and GPD objects
    /// respectively, because ToXml casts each element.
    /// </summary>
    public class G {
        public ArrayList GP = new ArrayList();
        public ArrayList GPD = new ArrayList();
        public CeleCislo G01;
        public string G02;
        public string G04;
        public DesetinneCislo G06;
        public DesetinneCislo G13;

        public G() {
        }
    }

    /// <summary>
    /// Entry under a G item; FromXml uses the four-argument constructor, while the empty one leaves
    /// every field at its default.
    /// </summary>
    public class GP {
        public string GP01;
        public string GP03;
        public CeleCislo GP04;
        public CeleCislo GP05;

        public GP() {
        }

        public GP(string gp01, string gp03, CeleCislo gp04, CeleCislo gp05) {
            this.GP01 = gp01;
            this.GP03 = gp03;
            this.GP04 = gp04;
            this.GP05 = gp05;
        }
    }

    /// <summary>
    /// Entry under a G item; GPDMJO01 and GPDMJO02 are written inside a nested GPDMJO element, the
    /// rest directly under GPD.
    /// </summary>
    public class GPD {
        public string GPDMJO01;
        public DesetinneCislo GPDMJO02;
        public CeleCislo GPD00;
        public string GPD01;
        public string GPD02;
        public string GPD03;
        public string GPD04;
        public string GPD11;

        public GPD() {
        }

        /// <summary>
        /// The parameter order matches the reading order in FromXml; five of the parameters are
        /// strings, so swapping two of them would misplace values without any compile error.
        /// </summary>
        public GPD(string gpdmjo01, DesetinneCislo gpdmjo02, CeleCislo gpd00, string gpd01, string gpd02, string gpd03, string gpd04, string gpd11) {
            this.GPDMJO01 = gpdmjo01;
            this.GPDMJO02 = gpdmjo02;
            this.GPD00 = gpd00;
            this.GPD01 = gpd01;
            this.GPD02 = gpd02;
            this.GPD03 = gpd03;
            this.GPD04 = gpd04;
            this.GPD11 = gpd11;
        }
    }
}
