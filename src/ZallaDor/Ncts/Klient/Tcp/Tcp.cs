/*
 * Holds a document's data in public fields, reads it from XML through fixed XPath paths, and
 * writes it back with ToXml in the same element layout. The XML constructor first runs the basic
 * constructor, so the three table collections exist before any rows are added. It then fills the
 * top-level values, the header groups and the nested item lists: G, with its GPA, QGPAP, GPD, GSM,
 * GC, GP and GS children. ToXml is the common output step. SaveToFile adds an ISO-8859-2
 * declaration to its result and saves it, and Transform runs the same XML, with root "root",
 * through an XSL stylesheet loaded from a resource assembly.
 */
using System;
using System.Collections;
using ZallaDor.Common;
using System.Xml;

using System.Resources;
using System.Text;
using System.Xml.Xsl;
using System.IO;
using System.Security.Policy;
using System.Reflection;


namespace ZallaDor.Ncts.Klient.Tcp
{
    /// <summary>
    /// Abstract base on top of Doklad. Subclasses must supply the CSV export and may override
    /// ToXml. The XML read, file save and XSL transform are shared here.
    /// </summary>
    public abstract class Tcp : Doklad
    {
        #region Documents
        /// <summary>
        /// Read from /QOPR/QOPR01 and written by ToXml with format "yyyyMMdd HHmmss", so any
        /// fraction of a second is dropped on output.
        /// </summary>
        public DatumCas QOPR01 = new DatumCas();
        public string QOPR04;

        /// <summary>
        /// The header values from here down are read from and written under the /H element, along
        /// with H45, which is computed.
        /// </summary>
        public Datum H30 = new Datum();
        public CeleCislo QDOR07 = new CeleCislo();

        public string H60;
        public string H61;
        public string H62;
        public string H63;
        public string H78;

        /// <summary>
        /// Created in the constructor with the code lists. Each row maps to one QDORS element with
        /// children QDORS01 and QDORS02.
        /// </summary>
        public tabQDORS QDORS;

        public string H01;
        public string H02;
        public string H03;

        public CeleCislo H42 = new CeleCislo();
        public CeleCislo H43 = new CeleCislo();
        public CeleCislo H44 = new CeleCislo();

        public string H09;
        public string H04;

        public CeleCislo H25 = new CeleCislo();
        public Datum H34 = new Datum();

        //P
        public DesetinneCislo H45 {
            // Computed on each read and never stored, which is why the constructor does not read
            // /H/H45. It sums G06 over every item in G and skips items whose G06 is unset. For
            // example, items with G06 of 5.5, 2 and unset give 7.5. Every element of G must be a
            // G, or the cast in the foreach throws InvalidCastException.
            get {
                decimal x = 0;
                foreach (G g in G) if (g.G06.IsSet) x += (decimal)g.G06;
                return new DesetinneCislo(x);
            }
        }

        //Q
        public tabQSPV QSPV;

        //T
        public string TP01;
        public string TP02;
        public string TP03;
        public string TP04;
        public string TP05;
        public string TP07;
        public string TP08;

        public string TCR01;
        public string TCR02;
        public string TCR03;
        public string TCR04;
        public string TCR05;
        public string TCR07;

        public string TCE01;
        public string TCE02;
        public string TCE03;
        public string TCE04;
        public string TCE05;
        public string TCE07;

        //CO
        public string CODP01;
        public string COP01;

        //SI
        public CeleCislo SI01 = new CeleCislo();
        public tabSIID SIID;

        //ZJP
        public string ZJP01;
        public string ZJP02;

        //SVP
        public string SVP01;
        public string SVP07;

        //PNRZ
        public string PNRZ01;

        //G
        public ArrayList G = new ArrayList();
        public ArrayList GU = new ArrayList();

        //H6
        public bool ZemeOdeslaniProZasilku = true;
        public bool ZemeUrceniProZasilku = true;
        public bool ZucastnenyOdesilatelProZasilku = true;
        public bool ZucastnenyPrijemceProZasilku = true;

        //H7
        public Ciselniky ciselniky;
        public string Nazev = null;
        /// <summary>
        /// Set true by the XML constructor only when /NarodniTranzit is exactly "1". ToXml always
        /// writes it as "1" or "0".
        /// </summary>
        public bool NarodniTranzit = false;
        public string Status;

        public string GuidScenare = null;
        public string DeklarantGuidScenare = null;
        public CeleCislo Id = new CeleCislo();
        public CeleCislo VlastnikId = new CeleCislo();
        public string VlastnikPracoviste = null;
        public CeleCislo PredchoziVlastnikId = new CeleCislo();
        public DatumCas Vytvoreno = new DatumCas();
        public DatumCas NaposledyUpraveno = new DatumCas();
        public DatumCas DeklaracePodana = new DatumCas();

        public string IdSubjektu = null;
        public string CisloJednacihoPovoleni = null;
        public string KodoveCislo = null;
        public string Poznamka = null;
        public string RefCis = null;
        public DesetinneCislo DopravaProcentaMimoEU = new DesetinneCislo();
        public DesetinneCislo DopravaProcentaCZ = new DesetinneCislo();
        public string DopravaDestinace = null;
        public CeleCislo DopravaHradi = new CeleCislo();
        public DesetinneCislo DopravaCastka = new DesetinneCislo();
        public string DopravaMena = null;

        #endregion
        /// <summary>
        /// Stores the code lists and builds the three table collections from them. The XML
        /// constructor chains here, so the tables exist before its loops call Add.
        /// </summary>
        public Tcp(Ciselniky ciselniky)
        {
            this.ciselniky = ciselniky;
            QSPV = new tabQSPV(ciselniky);
            SIID = new tabSIID(ciselniky);
            QDORS = new tabQDORS(ciselniky);
        }

        /// <summary>
        /// Every value is read with ?. so that a missing element yields null instead of throwing.
        /// Typed fields are converted from the element text and stay unset when the element is
        /// missing, as ToXml writes them only when set.
        /// </summary>
        public Tcp(Ciselniky ciselniky, XmlDocument xml) : this(ciselniky)
        {
            // Scratch variable for the typed fields. Each ternary assigns the selected node and
            // tests it for null in one expression, then converts its InnerText with the type's
            // explicit string conversion.
            XmlNode Node;
            Nazev = xml.SelectSingleNode("/*/Nazev")?.InnerText;
            GuidScenare = xml.SelectSingleNode("/*/GuidScenare")?.InnerText;
            DeklarantGuidScenare = xml.SelectSingleNode("/*/DeklarantGuidScenare")?.InnerText;
            Id = (Node = xml.SelectSingleNode("/*/Id")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            Vytvoreno = (Node = xml.SelectSingleNode("/*/Vytvoreno")) == null ? new DatumCas() : (DatumCas)Node.InnerText;
            NaposledyUpraveno = (Node = xml.SelectSingleNode("/*/NaposledyUpraveno")) == null ? new DatumCas() : (DatumCas)Node.InnerText;
            DeklaracePodana = (Node = xml.SelectSingleNode("/*/DeklaracePodana")) == null ? new DatumCas() : (DatumCas)Node.InnerText;
            VlastnikId = (Node = xml.SelectSingleNode("/*/VlastnikId")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            VlastnikPracoviste = xml.SelectSingleNode("/*/VlastnikPracoviste")?.InnerText;
            PredchoziVlastnikId = (Node = xml.SelectSingleNode("/*/PredchoziVlastnikId")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            IdSubjektu = xml.SelectSingleNode("/*/IdSubjektu")?.InnerText;
            CisloJednacihoPovoleni = xml.SelectSingleNode("/*/CisloJednacihoPovoleni")?.InnerText;
            KodoveCislo = xml.SelectSingleNode("/*/KodoveCislo")?.InnerText;
            Poznamka = xml.SelectSingleNode("/*/Poznamka")?.InnerText;
            RefCis = xml.SelectSingleNode("/*/RefCis")?.InnerText;
            DopravaProcentaMimoEU = (Node = xml.SelectSingleNode("/*/DopravaProcentaMimoEU")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText;
            DopravaProcentaCZ = (Node = xml.SelectSingleNode("/*/DopravaProcentaCZ")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText;
            DopravaDestinace = xml.SelectSingleNode("/*/DopravaDestinace")?.InnerText;
            DopravaHradi = (Node = xml.SelectSingleNode("/*/DopravaHradi")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            DopravaCastka = (Node = xml.SelectSingleNode("/*/DopravaCastka")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText;
            DopravaMena = xml.SelectSingleNode("/*/DopravaMena")?.InnerText;
            Status = xml.SelectSingleNode("/*/Status")?.InnerText;

            // Entries are counted with SelectNodes and fetched by 1-based XPath position, so
            // QDORS[1] is the first one. If there are no QDORS elements the loop does not run and
            // the table stays empty.
            for (int i = 1; i <= xml.SelectNodes("/*/QDORS").Count; i++)
            {
                QDORS.Add(new QDORS(
                    xml.SelectSingleNode("/*/QDORS[" + i.ToString() + "]/QDORS01")?.InnerText,
                    xml.SelectSingleNode("/*/QDORS[" + i.ToString() + "]/QDORS02")?.InnerText
                ));
            }

            // Only an exact "1" turns the flag on. "true", " 1" or a missing element leave it
            // false.
            if (xml.SelectSingleNode("/*/NarodniTranzit")?.InnerText == "1") NarodniTranzit = true;
            // The four per-consignment flags keep their default true unless the text is exactly
            // "0".
            if (xml.SelectSingleNode("/*/ZemeUrceniProZasilku")?.InnerText == "0") ZemeUrceniProZasilku = false;
            if (xml.SelectSingleNode("/*/ZemeOdeslaniProZasilku")?.InnerText == "0") ZemeOdeslaniProZasilku = false;
            if (xml.SelectSingleNode("/*/ZucastnenyOdesilatelProZasilku")?.InnerText == "0") ZucastnenyOdesilatelProZasilku = false;
            if (xml.SelectSingleNode("/*/ZucastnenyPrijemceProZasilku")?.InnerText == "0") ZucastnenyPrijemceProZasilku = false;

            H60 = xml.SelectSingleNode("/*/H/H60")?.InnerText;
            H61 = xml.SelectSingleNode("/*/H/H61")?.InnerText;
            H62 = xml.SelectSingleNode("/*/H/H62")?.InnerText;
            H63 = xml.SelectSingleNode("/*/H/H63")?.InnerText;
            H78 = xml.SelectSingleNode("/*/H/H78")?.InnerText;

            H30 = (Node = xml.SelectSingleNode("/*/H/H30")) == null ? new Datum() : (Datum)Node.InnerText;
            QDOR07 = (Node = xml.SelectSingleNode("/*/H/QDOR07")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            H60 = xml.SelectSingleNode("/*/H/H60")?.InnerText;
            H61 = xml.SelectSingleNode("/*/H/H61")?.InnerText;
            H62 = xml.SelectSingleNode("/*/H/H62")?.InnerText;
            H63 = xml.SelectSingleNode("/*/H/H63")?.InnerText;
            H78 = xml.SelectSingleNode("/*/H/H78")?.InnerText;
            H30 = (Node = xml.SelectSingleNode("/*/H/H30")) == null ? new Datum() : (Datum)Node.InnerText;
            QDOR07 = (Node = xml.SelectSingleNode("/*/H/QDOR07")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            H01 = xml.SelectSingleNode("/*/H/H01")?.InnerText;
            H02 = xml.SelectSingleNode("/*/H/H02")?.InnerText;
            H03 = xml.SelectSingleNode("/*/H/H03")?.InnerText;
            H42 = (Node = xml.SelectSingleNode("/*/H/H42")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            H43 = (Node = xml.SelectSingleNode("/*/H/H43")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            H44 = (Node = xml.SelectSingleNode("/*/H/H44")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            H09 = xml.SelectSingleNode("/*/H/H09")?.InnerText;
            H04 = xml.SelectSingleNode("/*/H/H04")?.InnerText;
            H25 = (Node = xml.SelectSingleNode("/*/H/H25")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
            H34 = (Node = xml.SelectSingleNode("/*/H/H34")) == null ? new Datum() : (Datum)Node.InnerText;

            QOPR04 = xml.SelectSingleNode("/*/QOPR/QOPR04")?.InnerText;
            QOPR01 = (Node = xml.SelectSingleNode("/*/QOPR/QOPR01")) == null ? new DatumCas() : (DatumCas)Node.InnerText;

            // Same counting and 1-based positional pattern as for QDORS, applied to the /QSPV
            // elements under the root.
            for (int i = 1; i <= xml.SelectNodes("/*/QSPV").Count; i++)
            {
                QSPV.Add(new QSPV(
                    xml.SelectSingleNode("/*/QSPV[" + i.ToString() + "]/QSPV01")?.InnerText,
                    xml.SelectSingleNode("/*/QSPV[" + i.ToString() + "]/QSPV02")?.InnerText
                ));
            }

            TP01 = xml.SelectSingleNode("/*/TP/TP01")?.InnerText;
            TP02 = xml.SelectSingleNode("/*/TP/TP02")?.InnerText;
            TP03 = xml.SelectSingleNode("/*/TP/TP03")?.InnerText;
            TP04 = xml.SelectSingleNode("/*/TP/TP04")?.InnerText;
            TP05 = xml.SelectSingleNode("/*/TP/TP05")?.InnerText;
            TP07 = xml.SelectSingleNode("/*/TP/TP07")?.InnerText;
            TP08 = xml.SelectSingleNode("/*/TP/TP08")?.InnerText;

            TCR01 = xml.SelectSingleNode("/*/TCR/TCR01")?.InnerText;
            TCR02 = xml.SelectSingleNode("/*/TCR/TCR02")?.InnerText;
            TCR03 = xml.SelectSingleNode("/*/TCR/TCR03")?.InnerText;
            TCR04 = xml.SelectSingleNode("/*/TCR/TCR04")?.InnerText;
            TCR05 = xml.SelectSingleNode("/*/TCR/TCR05")?.InnerText;
            TCR07 = xml.SelectSingleNode("/*/TCR/TCR07")?.InnerText;

            TCE01 = xml.SelectSingleNode("/*/TCE/TCE01")?.InnerText;
            TCE02 = xml.SelectSingleNode("/*/TCE/TCE02")?.InnerText;
            TCE03 = xml.SelectSingleNode("/*/TCE/TCE03")?.InnerText;
            TCE04 = xml.SelectSingleNode("/*/TCE/TCE04")?.InnerText;
            TCE05 = xml.SelectSingleNode("/*/TCE/TCE05")?.InnerText;
            TCE07 = xml.SelectSingleNode("/*/TCE/TCE07")?.InnerText;

            CODP01 = xml.SelectSingleNode("/*/CODP/CODP01")?.InnerText;
            COP01 = xml.SelectSingleNode("/*/COP/COP01")?.InnerText;

            SI01 = (Node = xml.SelectSingleNode("/*/SI/SI01")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;

            // The SIID rows are nested under /SI, unlike QDORS and QSPV, which sit directly under
            // the root. The path here matches what ToXml writes.
            for (int i = 1; i <= xml.SelectNodes("/*/SI/SIID").Count; i++)
            {
                SIID.Add(new SIID(
                    xml.SelectSingleNode("/*/SI/SIID[" + i.ToString() + "]/SIID01")?.InnerText
                ));
            }

            ZJP01 = xml.SelectSingleNode("/*/ZJP/ZJP01")?.InnerText;
            ZJP02 = xml.SelectSingleNode("/*/ZJP/ZJP02")?.InnerText;

            SVP01 = xml.SelectSingleNode("/*/SVP/SVP01")?.InnerText;
            SVP07 = xml.SelectSingleNode("/*/SVP/SVP07")?.InnerText;

            PNRZ01 = xml.SelectSingleNode("/*/PNRZ/PNRZ01")?.InnerText;

            // Each /G element becomes one G object, added to the list in document order. All child
            // paths below are built from the same index i, so they read inside the i-th G element.
            for (int i = 1; i <= xml.SelectNodes("/*/G").Count; i++)
            {
                G g = new G();
                
                G.Add(g);

                g.NaslednaEvidence = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/NaslednaEvidence")?.InnerText;
                g.DovozMatchRes = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/DovozMatchRes")?.InnerText;
                g.GCena = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GCena")?.InnerText;
                g.G01 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G01")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
                g.G02 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G02")?.InnerText;
                g.G03 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G03")?.InnerText;
                g.G04 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G04")?.InnerText;
                g.G06 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G06")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText;
                g.G08 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G08")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText;
                g.G10 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G10")?.InnerText;
                g.G11 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G11")?.InnerText;

                g.G15N = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G15N")?.InnerText;
                g.G16N = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G16N")?.InnerText;
                g.G17N = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G17N")?.InnerText;
                // G18N is the only field here stored as VelkeCislo. An unset instance is used when
                // the element is missing.
                g.G18N = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G18N")) == null ? new VelkeCislo() : (VelkeCislo)Node.InnerText;
                g.G08N = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G08N")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText;
                g.G24 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G24")?.InnerText;
                g.G40 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G40")?.InnerText;
                g.G41 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G41")?.InnerText;
                g.G44 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/G44")?.InnerText;

                // GPA rows are indexed by j inside G[i]. Each row also carries its own QGPAP list,
                // read by the inner loop over k.
                for (int j = 1; j <= xml.SelectNodes("/*/G[" + i.ToString() + "]/GPA").Count; j++)
                {
                    GPA gpa = new GPA();

                    g.GPA.Add(gpa);

                    gpa.GPA01 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/GPA01")?.InnerText;
                    gpa.GPA02 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/GPA02")?.InnerText;
                    gpa.GPA03 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/GPA03")?.InnerText;
                    gpa.GPA04 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/GPA04")?.InnerText;
                    gpa.QGPA01 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA01")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText;
                    gpa.QGPA02 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA02")) == null ? new Datum() : (Datum)Node.InnerText;
                    gpa.QGPA03 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA03")?.InnerText;
                    gpa.QGPA04 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA04")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
                    gpa.QGPA05 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA05")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText;
                    gpa.QGPA06 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA06")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
                    gpa.QGPA07 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA07")?.InnerText;
                    gpa.QGPA08 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA08")?.InnerText;
                    gpa.QGPA09 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA09")?.InnerText;
                    gpa.QGPA10 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA10")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText;
                    gpa.GPAMP01 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/GPAMP01")?.InnerText;
                    gpa.QGPA11 = (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA11")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText;

                    // The count covers only QGPAP elements that are direct children of GPA[j]. For
                    // each value, the direct path is tried first. If it finds nothing, the
                    // descendant path //QGPAP[k] is tried, which matches a QGPAP that is the k-th
                    // QGPAP child of its parent at any depth inside GPA[j]. That lets a QGPAP02 or
                    // QGPAP03 nested one level deeper still be read.
                    for (int k = 1; k <= xml.SelectNodes("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPAP").Count; k++)
                    {
                        gpa.QGPAP.Add(new QGPAP(
                            xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPAP[" + k.ToString() + "]/QGPAP01")?.InnerText,
                            (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPAP[" + k.ToString() + "]/QGPAP02")
                                ?? xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]//QGPAP[" + k.ToString() + "]/QGPAP02")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText,
                            (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPAP[" + k.ToString() + "]/QGPAP03")
                                ?? xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]//QGPAP[" + k.ToString() + "]/QGPAP03")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText
                        ));
                    }
                }

                // Each GPD row is built from GPD01, GPD02 and GPD04. Missing children are passed
                // as null.
                for (int j = 1; j <= xml.SelectNodes("/*/G[" + i.ToString() + "]/GPD").Count; j++)
                {
                    g.GPD.Add(new GPD(
                        xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPD[" + j.ToString() + "]/GPD01")?.InnerText,
                        xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPD[" + j.ToString() + "]/GPD02")?.InnerText,
                        xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GPD[" + j.ToString() + "]/GPD04")?.InnerText
                    ));
                }

                // GSM rows take three strings and one integer. GSM04 falls back to an unset
                // CeleCislo when its element is missing.
                for (int j = 1; j <= xml.SelectNodes("/*/G[" + i.ToString() + "]/GSM").Count; j++)
                {
                    g.GSM.Add(new GSM(
                        xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSM[" + j.ToString() + "]/GSM01")?.InnerText,
                        xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSM[" + j.ToString() + "]/GSM03")?.InnerText,
                        (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSM[" + j.ToString() + "]/GSM04")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText,
                        xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSM[" + j.ToString() + "]/GSM05")?.InnerText
                    ));
                }

                // These four per-item groups (GTCR, GTCE, GSTCR, GSTCE) are single elements inside
                // G[i], not lists, so their paths carry no position index.
                g.GTCR01 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCR/GTCR01")?.InnerText;
                g.GTCR02 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCR/GTCR02")?.InnerText;
                g.GTCR03 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCR/GTCR03")?.InnerText;
                g.GTCR04 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCR/GTCR04")?.InnerText;
                g.GTCR05 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCR/GTCR05")?.InnerText;
                g.GTCR07 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCR/GTCR07")?.InnerText;
                g.GTCE01 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCE/GTCE01")?.InnerText;
                g.GTCE02 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCE/GTCE02")?.InnerText;
                g.GTCE03 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCE/GTCE03")?.InnerText;
                g.GTCE04 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCE/GTCE04")?.InnerText;
                g.GTCE05 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCE/GTCE05")?.InnerText;
                g.GTCE07 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GTCE/GTCE07")?.InnerText;
                g.GSTCR01 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCR/GSTCR01")?.InnerText;
                g.GSTCR02 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCR/GSTCR02")?.InnerText;
                g.GSTCR03 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCR/GSTCR03")?.InnerText;
                g.GSTCR04 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCR/GSTCR04")?.InnerText;
                g.GSTCR05 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCR/GSTCR05")?.InnerText;
                g.GSTCR07 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCR/GSTCR07")?.InnerText;
                g.GSTCE01 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCE/GSTCE01")?.InnerText;
                g.GSTCE02 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCE/GSTCE02")?.InnerText;
                g.GSTCE03 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCE/GSTCE03")?.InnerText;
                g.GSTCE04 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCE/GSTCE04")?.InnerText;
                g.GSTCE05 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCE/GSTCE05")?.InnerText;
                g.GSTCE07 = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GSTCE/GSTCE07")?.InnerText;

                for (int j = 1; j <= xml.SelectNodes("/*/G[" + i.ToString() + "]/GC").Count; j++)
                {
                    g.GC.Add(new GC(
                        xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GC[" + j.ToString() + "]/GC01")?.InnerText
                    ));
                }

                // GP rows mix two strings, GP01 and GP03, with two integers, GP04 and GP05. Each
                // integer falls back to an unset value.
                for (int j = 1; j <= xml.SelectNodes("/*/G[" + i.ToString() + "]/GP").Count; j++)
                {
                    g.GP.Add(new GP(
                        xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GP[" + j.ToString() + "]/GP01")?.InnerText,
                        xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GP[" + j.ToString() + "]/GP03")?.InnerText,
                        (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GP[" + j.ToString() + "]/GP04")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText,
                        (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GP[" + j.ToString() + "]/GP05")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText
                    ));
                }

                // GS rows are read from GS01, an integer, and GS02, a decimal. Missing elements
                // give unset values, which ToXml then skips.
                for (int j = 1; j <= xml.SelectNodes("/*/G[" + i.ToString() + "]/GS").Count; j++)
                {
                    g.GS.Add(new GS(
                        (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GS[" + j.ToString() + "]/GS01")) == null ? new CeleCislo() : (CeleCislo)Node.InnerText,
                        (Node = xml.SelectSingleNode("/*/G[" + i.ToString() + "]/GS[" + j.ToString() + "]/GS02")) == null ? new DesetinneCislo() : (DesetinneCislo)Node.InnerText
                    ));
                }
            }
        }

        /// <summary>
        /// Implemented by each subclass. The base class gives no CSV layout.
        /// </summary>
        public abstract void SaveToEjcdCsv(string path);

        /// <summary>
        /// Builds the XML that the XML constructor reads back. Strings are written only when not
        /// null, and typed values only when IsSet, so a missing element round-trips as null or
        /// unset. Because reading goes by path, the element order here need not match the
        /// constructor's. Decimals are formatted with the invariant culture, so 12.5 is written as
        /// "12.5" on any machine.
        /// </summary>
        public virtual XmlDocument ToXml(string RootElementName)
        {
            SimpleXmlDocument x = new SimpleXmlDocument(RootElementName);

            if (Nazev != null) x.SetNode("/Nazev", Nazev);
            if (GuidScenare != null) x.SetNode("/GuidScenare", GuidScenare);
            if (DeklarantGuidScenare != null) x.SetNode("/DeklarantGuidScenare", DeklarantGuidScenare);
            if (Id.IsSet) x.SetNode("/Id", Id.ToString());
            if (Vytvoreno.IsSet) x.SetNode("/Vytvoreno", Vytvoreno.ToString());
            // Unlike the other dates, this one is written with a seven-digit fraction of a second
            // after the time.
            x.SetNodeIfNotEmpty("/NaposledyUpraveno",NaposledyUpraveno, "yyyyMMdd HHmmss fffffff");
            if (DeklaracePodana.IsSet) x.SetNode("/DeklaracePodana", DeklaracePodana.ToString());
            if (VlastnikId.IsSet) x.SetNode("/VlastnikId", VlastnikId.ToString());
            if (VlastnikPracoviste != null) x.SetNode("/VlastnikPracoviste", VlastnikPracoviste);
            if (PredchoziVlastnikId.IsSet) x.SetNode("/PredchoziVlastnikId", PredchoziVlastnikId.ToString());
            if (IdSubjektu != null) x.SetNode("/IdSubjektu", IdSubjektu);
            if (CisloJednacihoPovoleni != null) x.SetNode("/CisloJednacihoPovoleni", CisloJednacihoPovoleni);
            if (KodoveCislo != null) x.SetNode("/KodoveCislo", KodoveCislo);
            if (Poznamka != null) x.SetNode("/Poznamka", Poznamka);
            if (RefCis != null) x.SetNode("/RefCis", RefCis);
            if (DopravaProcentaMimoEU.IsSet) x.SetNodeIfNotEmpty("/DopravaProcentaMimoEU", DopravaProcentaMimoEU);
            if (DopravaProcentaCZ.IsSet) x.SetNodeIfNotEmpty("/DopravaProcentaCZ", DopravaProcentaCZ);
            if (DopravaDestinace != null) x.SetNode("/DopravaDestinace", DopravaDestinace);
            if (DopravaHradi.IsSet) x.SetNode("/DopravaHradi", DopravaHradi.ToString());
            if (DopravaCastka.IsSet) x.SetNodeIfNotEmpty("/DopravaCastka", DopravaCastka);
            if (DopravaMena != null) x.SetNode("/DopravaMena", DopravaMena);
            if (Status != null) x.SetNode("/Status", Status);


            // These five flags are written every time, even at their defaults. This keeps the "0"
            // values that the constructor tests for explicitly.
            x.SetNode("/NarodniTranzit", NarodniTranzit ? "1" : "0");
            x.SetNode("/ZemeUrceniProZasilku", ZemeUrceniProZasilku ? "1" : "0");
            x.SetNode("/ZemeOdeslaniProZasilku", ZemeOdeslaniProZasilku ? "1" : "0");
            x.SetNode("/ZucastnenyOdesilatelProZasilku", ZucastnenyOdesilatelProZasilku ? "1" : "0");
            x.SetNode("/ZucastnenyPrijemceProZasilku", ZucastnenyPrijemceProZasilku ? "1" : "0");

            if (H01 != null) x.SetNode("/H/H01", H01);
            if (H02 != null) x.SetNode("/H/H02", H02);
            if (H03 != null) x.SetNode("/H/H03", H03);
            if (H42.IsSet) x.SetNode("/H/H42", H42.ToString());
            if (H43.IsSet) x.SetNode("/H/H43", H43.ToString());
            if (H44.IsSet) x.SetNode("/H/H44", H44.ToString());
            if (H09 != null) x.SetNode("/H/H09", H09);
            if (H04 != null) x.SetNode("/H/H04", H04);
            if (H25.IsSet) x.SetNode("/H/H25", H25.ToString());
            // H45 is the computed sum of item G06 values, so it is emitted from the current items,
            // not from stored data.
            if (H45.IsSet) x.SetNode("/H/H45", H45.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            if (H34.IsSet) x.SetNode("/H/H34", H34.ToString());
            if (H60 != null) x.SetNode("/H/H60", H60);
            if (H61 != null) x.SetNode("/H/H61", H61);
            if (H62 != null) x.SetNode("/H/H62", H62);
            if (H63 != null) x.SetNode("/H/H63", H63);
            if (H78 != null) x.SetNode("/H/H78", H78);
            if (H30.IsSet) x.SetNode("/H/H30", H30.ToString());
            if (QDOR07.IsSet) x.SetNode("/H/QDOR07", QDOR07.ToString());

            foreach (QDORS qDORS in QDORS)
            {
                x.SetNode("/QDORS", "");
                if (qDORS.QDORS01 != null) x.SetNode("/QDORS/QDORS01", qDORS.QDORS01);
                if (qDORS.QDORS02 != null) x.SetNode("/QDORS/QDORS02", qDORS.QDORS02);
            }

            if (QOPR04 != null) x.SetNode("/QOPR/QOPR04", QOPR04.ToString());
            // The format drops fractions of a second, so a value read back may differ from the
            // in-memory one below one second.
            if (QOPR01.IsSet) x.SetNode("/QOPR/QOPR01", QOPR01.ToString("yyyyMMdd HHmmss"));

            foreach (QSPV qSPV in QSPV)
            {
                x.SetNode("/QSPV", "");
                if (qSPV.QSPV01 != null) x.SetNode("/QSPV/QSPV01", qSPV.QSPV01);
                if (qSPV.QSPV02 != null) x.SetNode("/QSPV/QSPV02", qSPV.QSPV02);
            }

            if (TP01 != null) x.SetNode("/TP/TP01", TP01);
            if (TP02 != null) x.SetNode("/TP/TP02", TP02);
            if (TP03 != null) x.SetNode("/TP/TP03", TP03);
            if (TP04 != null) x.SetNode("/TP/TP04", TP04);
            if (TP05 != null) x.SetNode("/TP/TP05", TP05);
            if (TP07 != null) x.SetNode("/TP/TP07", TP07);
            if (TP08 != null) x.SetNode("/TP/TP08", TP08);

            if (TCR01 != null) x.SetNode("/TCR/TCR01", TCR01);
            if (TCR02 != null) x.SetNode("/TCR/TCR02", TCR02);
            if (TCR03 != null) x.SetNode("/TCR/TCR03", TCR03);
            if (TCR04 != null) x.SetNode("/TCR/TCR04", TCR04);
            if (TCR05 != null) x.SetNode("/TCR/TCR05", TCR05);
            if (TCR07 != null) x.SetNode("/TCR/TCR07", TCR07);

            if (TCE01 != null) x.SetNode("/TCE/TCE01", TCE01);
            if (TCE02 != null) x.SetNode("/TCE/TCE02", TCE02);
            if (TCE03 != null) x.SetNode("/TCE/TCE03", TCE03);
            if (TCE04 != null) x.SetNode("/TCE/TCE04", TCE04);
            if (TCE05 != null) x.SetNode("/TCE/TCE05", TCE05);
            if (TCE07 != null) x.SetNode("/TCE/TCE07", TCE07);

            if (CODP01 != null) x.SetNode("/CODP/CODP01", CODP01);
            if (COP01 != null) x.SetNode("/COP/COP01", COP01);

            if (SI01.IsSet) x.SetNode("/SI/SI01", SI01.ToString());

            foreach (SIID sIID in SIID)
            {
                x.SetNode("/SI/SIID", "");
                if (sIID.SIID01 != null) x.SetNode("/SI/SIID/SIID01", sIID.SIID01);
            }

            x.SetNodeIfNotEmpty("/ZJP/ZJP01",ZJP01);
            x.SetNodeIfNotEmpty("/ZJP/ZJP02",ZJP02);

            x.SetNodeIfNotEmpty("/SVP/SVP01",SVP01);
            x.SetNodeIfNotEmpty("/SVP/SVP07",SVP07);

            x.SetNodeIfNotEmpty("/PNRZ/PNRZ01",PNRZ01);

            // One /G element per item, in list order. The nested lists below follow the same
            // pattern: an empty parent node first, then its children, so each row's values stay
            // grouped for the positional read.
            foreach (G g in G)
            {
                x.SetNode("/G", "");

                if (g.NaslednaEvidence != null) x.SetNode("/G/NaslednaEvidence", g.NaslednaEvidence);
                if (g.DovozMatchRes != null) x.SetNode("/G/DovozMatchRes", g.DovozMatchRes);
                if (g.GCena != null) x.SetNode("/G/GCena", g.GCena);
                if (g.G01.IsSet) x.SetNode("/G/G01", g.G01.ToString());
                if (g.G02 != null) x.SetNode("/G/G02", g.G02);
                if (g.G03 != null) x.SetNode("/G/G03", g.G03);
                if (g.G04 != null) x.SetNode("/G/G04", g.G04);
                if (g.G06.IsSet) x.SetNode("/G/G06", g.G06.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                if (g.G08.IsSet) x.SetNode("/G/G08", g.G08.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                if (g.G10 != null) x.SetNode("/G/G10", g.G10);
                if (g.G11 != null) x.SetNode("/G/G11", g.G11);

                if (g.G15N != null) x.SetNode("/G/G15N", g.G15N);
                if (g.G16N != null) x.SetNode("/G/G16N", g.G16N);
                if (g.G17N != null) x.SetNode("/G/G17N", g.G17N);
                if (g.G18N.IsSet) x.SetNode("/G/G18N", g.G18N.ToString());
                x.SetNodeIfNotEmpty("/G/G24", g.G24);
                x.SetNodeIfNotEmpty("/G/G40",g.G40);
                x.SetNodeIfNotEmpty("/G/G41",g.G41);
                x.SetNodeIfNotEmpty("/G/G44",g.G44);
                if (g.G08N.IsSet) x.SetNode("/G/G08N", g.G08N.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));

                foreach (GPA gPA in g.GPA)
                {
                    x.SetNode("/G/GPA", "");

                    if (gPA.GPA01 != null) x.SetNode("/G/GPA/GPA01", gPA.GPA01);
                    if (gPA.GPA02 != null) x.SetNode("/G/GPA/GPA02", gPA.GPA02);
                    x.SetNodeIfNotEmpty("/G/GPA/GPA03", gPA.GPA03);
                    if (gPA.GPA04 != null) x.SetNode("/G/GPA/GPA04", gPA.GPA04);
                    if (gPA.QGPA01.IsSet) x.SetNode("/G/GPA/QGPA01", gPA.QGPA01.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                    if (gPA.QGPA02.IsSet) x.SetNode("/G/GPA/QGPA02", gPA.QGPA02.ToString());
                    if (gPA.QGPA03 != null) x.SetNode("/G/GPA/QGPA03", gPA.QGPA03);
                    if (gPA.QGPA04.IsSet) x.SetNode("/G/GPA/QGPA04", gPA.QGPA04.ToString());
                    if (gPA.QGPA05.IsSet) x.SetNode("/G/GPA/QGPA05", gPA.QGPA05.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                    if (gPA.QGPA06.IsSet) x.SetNode("/G/GPA/QGPA06", gPA.QGPA06.ToString());
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA07", gPA.QGPA07);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA08", gPA.QGPA08);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA09", gPA.QGPA09);
                    x.SetNodeIfNotEmpty("/G/GPA/QGPA10", gPA.QGPA10);
                    x.SetNodeIfNotEmpty("/G/GPA/GPAMP01", gPA.GPAMP01);
                    if (gPA.QGPA11.IsSet) x.SetNode("/G/GPA/QGPA11", gPA.QGPA11.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));

                    // QGPAP rows are written as direct children of the current GPA. That is the
                    // form the constructor tries first.
                    foreach (QGPAP qGPAP in gPA.QGPAP)
                    {
                        x.SetNode("/G/GPA/QGPAP", "");
                        if (qGPAP.QGPAP01 != null) x.SetNode("/G/GPA/QGPAP/QGPAP01", qGPAP.QGPAP01);
                        if (qGPAP.QGPAP02.IsSet) x.SetNode("/G/GPA/QGPAP/QGPAP02", qGPAP.QGPAP02.ToString());
                        if (qGPAP.QGPAP03.IsSet) x.SetNode("/G/GPA/QGPAP/QGPAP03", qGPAP.QGPAP03.ToString());
                    }
                }

                foreach (GPD gPD in g.GPD)
                {
                    x.SetNode("/G/GPD", "");

                    if (gPD.GPD01 != null) x.SetNode("/G/GPD/GPD01", gPD.GPD01);
                    if (gPD.GPD02 != null) x.SetNode("/G/GPD/GPD02", gPD.GPD02);
                    if (gPD.GPD04 != null) x.SetNode("/G/GPD/GPD04", gPD.GPD04);
                }

                foreach (GSM gSM in g.GSM)
                {
                    x.SetNode("/G/GSM", "");

                    if (gSM.GSM01 != null) x.SetNode("/G/GSM/GSM01", gSM.GSM01);
                    if (gSM.GSM03 != null) x.SetNode("/G/GSM/GSM03", gSM.GSM03);
                    if (gSM.GSM04.IsSet) x.SetNode("/G/GSM/GSM04", gSM.GSM04.ToString());
                    if (gSM.GSM05 != null) x.SetNode("/G/GSM/GSM05", gSM.GSM05);
                }

                if (g.GTCR01 != null) x.SetNode("/G/GTCR/GTCR01", g.GTCR01);
                if (g.GTCR02 != null) x.SetNode("/G/GTCR/GTCR02", g.GTCR02);
                if (g.GTCR03 != null) x.SetNode("/G/GTCR/GTCR03", g.GTCR03);
                if (g.GTCR04 != null) x.SetNode("/G/GTCR/GTCR04", g.GTCR04);
                if (g.GTCR05 != null) x.SetNode("/G/GTCR/GTCR05", g.GTCR05);
                if (g.GTCR07 != null) x.SetNode("/G/GTCR/GTCR07", g.GTCR07);

                if (g.GTCE01 != null) x.SetNode("/G/GTCE/GTCE01", g.GTCE01);
                if (g.GTCE02 != null) x.SetNode("/G/GTCE/GTCE02", g.GTCE02);
                if (g.GTCE03 != null) x.SetNode("/G/GTCE/GTCE03", g.GTCE03);
                if (g.GTCE04 != null) x.SetNode("/G/GTCE/GTCE04", g.GTCE04);
                if (g.GTCE05 != null) x.SetNode("/G/GTCE/GTCE05", g.GTCE05);
                if (g.GTCE07 != null) x.SetNode("/G/GTCE/GTCE07", g.GTCE07);

                if (g.GSTCR01 != null) x.SetNode("/G/GSTCR/GSTCR01", g.GSTCR01);
                if (g.GSTCR02 != null) x.SetNode("/G/GSTCR/GSTCR02", g.GSTCR02);
                if (g.GSTCR03 != null) x.SetNode("/G/GSTCR/GSTCR03", g.GSTCR03);
                if (g.GSTCR04 != null) x.SetNode("/G/GSTCR/GSTCR04", g.GSTCR04);
                if (g.GSTCR05 != null) x.SetNode("/G/GSTCR/GSTCR05", g.GSTCR05);
                if (g.GSTCR07 != null) x.SetNode("/G/GSTCR/GSTCR07", g.GSTCR07);

                if (g.GSTCE01 != null) x.SetNode("/G/GSTCE/GSTCE01", g.GSTCE01);
                if (g.GSTCE02 != null) x.SetNode("/G/GSTCE/GSTCE02", g.GSTCE02);
                if (g.GSTCE03 != null) x.SetNode("/G/GSTCE/GSTCE03", g.GSTCE03);
                if (g.GSTCE04 != null) x.SetNode("/G/GSTCE/GSTCE04", g.GSTCE04);
                if (g.GSTCE05 != null) x.SetNode("/G/GSTCE/GSTCE05", g.GSTCE05);
                if (g.GSTCE07 != null) x.SetNode("/G/GSTCE/GSTCE07", g.GSTCE07);

                foreach (GC gc in g.GC)
                {
                    x.SetNode("/G/GC", "");
                    if (gc.GC01 != null) x.SetNode("/G/GC/GC01", gc.GC01);
                }

                foreach (GP gp in g.GP)
                {
                    x.SetNode("/G/GP", "");
                    if (gp.GP01 != null) x.SetNode("/G/GP/GP01", gp.GP01);
                    if (gp.GP03 != null) x.SetNode("/G/GP/GP03", gp.GP03);
                    if (gp.GP04.IsSet) x.SetNode("/G/GP/GP04", gp.GP04.ToString());
                    if (gp.GP05.IsSet) x.SetNode("/G/GP/GP05", gp.GP05.ToString());
                }

                foreach (GS gs in g.GS)
                {
                    x.SetNode("/G/GS", "");
                    if (gs.GS01.IsSet) x.SetNode("/G/GS/GS01", gs.GS01.ToString());
                    if (gs.GS02.IsSet) x.SetNode("/G/GS/GS02", gs.GS02.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                }
            }

            return x;
        }

        /// <summary>
        /// Reparses only the root element's markup from ToXml into a new document, so nothing
        /// outside the document element of that result is carried over. It then inserts a
        /// declaration with encoding ISO-8859-2 and standalone "yes" before the root.
        /// XmlDocument.Save uses the declaration's encoding when writing the file.
        /// </summary>
        public void SaveToFile(string Path, string RootElementName)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ToXml(RootElementName).DocumentElement.OuterXml);
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
            doc.InsertBefore(dec, doc.DocumentElement);
            doc.Save(Path);
        }

        /// <summary>
        /// Uses "root" as the element name, the same root that Transform passes to ToXml.
        /// </summary>
        public void SaveToFile(string Path)
        {
            SaveToFile(Path, "root");
        }

        /// <summary>
        /// Returns the text produced by running this document's XML through the named XSL template.
        /// Any failure is raised as an ApplicationException that names the template.
        /// </summary>
        public string Transform(string názevŠablony)
        {
            XslTransform xsl = new XslTransform();
            StringBuilder report = new StringBuilder();
            string strXsl;

            // Declared outside the try so both the success path and the catch can release its
            // resources.
            ResourceManager rm = null;
            try
            {
                // Get a reference to the "assembly"
                rm = new ResourceManager("Templates.templates",
                    System.Reflection.Assembly.LoadFile
                    (System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Templates.dll")));

                // Get the "Templates.templates" resource
                strXsl = rm.GetString(názevŠablony + ".xsl");

                // A missing resource name yields null, and both null and empty text are rejected
                // here. The exception is caught below and wrapped again, so callers see only the
                // outer message.
                if (strXsl == null || strXsl.Length == 0)
                    throw new ApplicationException("Šablona je prázdná.");

                // The template text is parsed as XML first, so a malformed template fails here,
                // before XslTransform sees it.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(strXsl);

                // Load the XSL into the Transform object
                xsl.Load(doc, null, null);

                // Apply the transformation, report is StringBuilder used
                xsl.Transform(ToXml("root"), null, new StringWriter(report), null);

                // Resources are released before returning. The catch repeats this for the failure
                // path, because there is no finally block.
                if (rm != null)
                    rm.ReleaseAllResources();

                // Return the resulting document
                return report.ToString();
            }
            catch (Exception ex)
            {
                // Rethrows as a new ApplicationException whose message is the template name plus
                // the full text of the caught exception. The caught exception is not attached as
                // InnerException, so only its text is kept.
                if (rm != null)
                    rm.ReleaseAllResources();

                throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
            }
        }
    }
}
