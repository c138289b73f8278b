/*
 * Holds one outgoing document of type Vyvoz and converts it to and from XML. An instance is either
 * empty, for filling in by hand, or built from an XmlDocument or, through Parse, from an XML
 * string. Both constructors create the QSPV, QDORS and SIID tables from the Ciselniky object.
 * ProcessToXml writes the state, header fields, QDORS rows, the TLA block and the nested MI, MICD
 * and MIPGP records. ProcessFromXml reads the same paths back, using XPath positions that start at
 * 1. MH45 is not stored; it is summed from the MI list each time it is read.
 */
using System;
using System.Collections;
using System.Xml;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Vyvoz
{
    /// <summary>
    /// Zakládá se pro každý výstupní doklad.
    /// </summary>
    public class VystupData : VyvozVystupData
    {
        #region Variables

        /// <summary>
        /// Stav dokladu.
        /// </summary>
        public VystupStav Stav;

        /// <summary>
        /// Předchozí stav dokladu.
        /// </summary>
        public VystupStav PredchoziStav;

        /// <summary>
        /// Určení typu dokladu.
        /// </summary>
        public override TypDokladu TypDokladu
        {
            // Fixed for this class, so every instance reports Vyvoz whatever XML it was built
            // from.
            get { return TypDokladu.Vyvoz; }
        }

        /// <summary>
        /// Součet počtů kusů (pole MITD09 v MI) z tohoto dokladu.
        /// </summary>
        public DesetinneCislo MH45
        {
            // Recomputed on every read from the current MI list, so it stays in step when items
            // are added or changed. Items whose MITD09 is not set are skipped: values 3.5, unset
            // and 2 give 5.5, and an empty list gives 0.
            get
            {
                decimal sum = 0;
                // Each element of the untyped ArrayList is cast to MI here; an element of any
                // other type throws InvalidCastException.
                foreach ( MI mi in MI )
                {
                    if ( mi.MITD09.IsSet ) { sum += (decimal) mi.MITD09; }
                }
                return new DesetinneCislo( sum );
            }
        }

        /// <summary>
        /// Opatřeno.
        /// </summary>
        public string H60;
        /// <summary>
        /// Celní úřad, podmínky dopravy. 
        /// </summary>
        public string H61;
        /// <summary>
        /// Místo a datum.
        /// </summary>
        public string H62;
        /// <summary>
        /// Podpis.
        /// </summary>
        public string H63;
        /// <summary>
        /// Plátce.
        /// </summary>
        public string H64;
        public string H78;
        public string H80;
        /// <summary>
        /// Datum DIČ země určení. 
        /// </summary>
        public Datum H30;
        /// <summary>
        /// Rozhodnutí.
        /// </summary>
        public CeleCislo QDOR07;
        /// <summary>
        /// Potvrzení, že bylo zboží vyvezeno.
        /// </summary>
        public CeleCislo QDOR14;
        /// <summary>
        /// Created by both constructors with the Ciselniky object. ProcessToXml enumerates it as
        /// rows and ProcessFromXml appends to it, so it must be non-null before either runs.
        /// </summary>
        public tabQDORS QDORS;
        /// <summary>
        /// Celní úřad vývozu.
        /// </summary>
        public string TLA01;
        /// <summary>
        /// Jméno.
        /// </summary>
        public string TLA02;
        /// <summary>
        /// Příjmení.
        /// </summary>
        public string TLA03;
        /// <summary>
        /// Funkce.
        /// </summary>
        public string TLA04;
        /// <summary>
        /// Telefon.
        /// </summary>
        public string TLA05;
        /// <summary>
        /// Datum.
        /// </summary>
        public string TLA07;
        /// <summary>
        /// Země odeslání.
        /// </summary>
        public CeleCislo H72;
        /// <summary>
        /// Průvozní země.
        /// </summary>
        public string H73;
        public Datum H79;
        /// <summary>
        /// Označení první dopravní jednotky.
        /// </summary>
        public CeleCislo CRES17;
        public Datum QSTO01;
        /// <summary>
        /// Datum provedení formalit celní expedice.
        /// </summary>
        public Datum PVYST01;
        /// <summary>
        /// Datum konce platnosti písemného rozhodnutí.
        /// </summary>
        public Datum QRUKO01;
        /// <summary>
        /// Číslo písemného rozhodnutí.
        /// </summary>
        public string QRUKO02;
        /// <summary>
        /// Lhůta pro vývoz.
        /// </summary>
        public DatumCas QRUKO05;
        public string POZ01;
        /// <summary>
        /// Předpokládané datum odeslání.
        /// </summary>
        public Datum MH02;
        public CeleCislo MH43;
        /// <summary>
        /// Celkový počet kusů
        /// </summary>
        public CeleCislo MH44;
        /// <summary>
        /// Celkový bruto výpočet 
        /// </summary>
        public string MH05;
        /// <summary>
        /// Celkový netto výpočet 
        /// </summary>
        public string MH06;
        /// <summary>
        /// Celkový podíl brutto hmotnosti
        /// </summary>
        public CeleCislo MH07;
        /// <summary>
        /// Datum a čas načtení zprávy do listu zpráv
        /// </summary>
        public DatumCas MH03;
        /// <summary>
        /// Datum propuštění
        /// </summary>
        public Datum MH08;
        /// <summary>
        /// Čas propuštění
        /// </summary>
        public DatumCas MH09;

        /// <summary>
        /// Druhy zboží v tomto dokladu.
        /// </summary>
        public ArrayList MI = new ArrayList();

        #endregion

        #region Class constructors

        /// <summary>
        /// Vytvoří prázdný doklad.
        /// Používat pro ruční vyplňování formuláře ve wwwklientu.
        /// </summary>
        /// <param name="ciselniky">Objekt obsahující všechny číselníky.</param>
        public VystupData( Ciselniky ciselniky )
        {
            // The tables are created here and not in field initializers, because each one needs
            // the Ciselniky object passed in.
            this.ciselniky = ciselniky;
            QSPV = new tabQSPV( ciselniky );
            QDORS = new tabQDORS( ciselniky );
            SIID = new tabSIID( ciselniky );
        }

        /// <summary>
        /// Zpracuje XML dokument jako vstupní dokument VYVOZ.
        /// </summary>
        /// <param name="ciselniky">Objekt obsahující všechny číselníky.</param>
        /// <param name="xml">XML dokument na zpracování.</param>
        public VystupData( Ciselniky ciselniky, XmlDocument xml )
        {
            this.ciselniky = ciselniky;
            // The tables are set up before FromXml, so reading rows into QDORS has a list to
            // append to. These are the same three calls as in the empty constructor.
            QSPV = new tabQSPV( ciselniky );
            QDORS = new tabQDORS( ciselniky );
            SIID = new tabSIID( ciselniky );

            FromXml( xml );
        }

        /// <summary>
        /// Zpracuje XML zprávu v Xml stringu jako vstupní dokument VYVOZ.
        /// </summary>
        /// <param name="ciselniky">Objekt obsahující všechny číselníky.</param>
        /// <param name="Zdroj">XML zpráva na zpracování.</param>
        public static VystupData Parse( Ciselniky ciselniky, string Zdroj )
        {
            // The string goes through EnsureCorrectXmlStart before loading. LoadXml throws
            // XmlException if the result is not well-formed, and then no VystupData is created.
            Zdroj = EnsureCorrectXmlStart( Zdroj );

            XmlDocument doc = new XmlDocument();
            doc.LoadXml( Zdroj );
            return new VystupData( ciselniky, doc );
        }
        #endregion

        #region Vlastni serializace

        protected override void ProcessToXml( SimpleXmlDocument doc )
        {
            // Writes in a fixed order: application data and state, head fields, QDORS rows, the
            // helper blocks, TLA, more helpers, the MH fields and finally the nested MI items.
            // Fields written with SetNodeIfNotEmpty are left out when empty.
            WriteApplicationData( doc );
            // Stav and PredchoziStav are written as enum member names, which ProcessFromXml turns
            // back with Enum.Parse. Renaming a VystupStav member makes stored documents that use
            // the old name fail to load.
            doc.SetNode( "Stav", Stav.ToString() );
            doc.SetNode( "PredchoziStav", PredchoziStav.ToString() );

            WriteHead( doc );
            doc.SetNodeIfNotEmpty( "/H/H60", H60 );
            doc.SetNodeIfNotEmpty( "/H/H61", H61 );
            doc.SetNodeIfNotEmpty( "/H/H62", H62 );
            doc.SetNodeIfNotEmpty( "/H/H63", H63 );
            doc.SetNodeIfNotEmpty( "/H/H64", H64 );
            doc.SetNodeIfNotEmpty( "/H/H78", H78 );
            doc.SetNodeIfNotEmpty( "/H/H80", H80 );
            doc.SetNodeIfNotEmpty( "/H/H30", H30 );
            doc.SetNodeIfNotEmpty( "/H/QDOR07", QDOR07 );
            doc.SetNodeIfNotEmpty( "/H/QDOR14", QDOR14 );
            doc.SetNodeIfNotEmpty( "/H/H72", H72 );
            doc.SetNodeIfNotEmpty( "/H/H73", H73 );
            doc.SetNodeIfNotEmpty( "/H/H79", H79 );
            doc.SetNodeIfNotEmpty( "/H/CRES17", CRES17 );
            doc.SetNodeIfNotEmpty( "/H/QSTO01", QSTO01 );
            doc.SetNodeIfNotEmpty( "/H/PVYST01", PVYST01 );
            doc.SetNodeIfNotEmpty( "/H/QRUKO01", QRUKO01 );
            doc.SetNodeIfNotEmpty( "/H/QRUKO02", QRUKO02 );
            // QRUKO05, MH03 and MH09 are DatumCas values, written with the explicit pattern of a
            // four-digit year, month and day, a space, then 24-hour hours, minutes and seconds.
            doc.SetNodeIfNotEmpty( "/H/QRUKO05", QRUKO05, "yyyyMMdd HHmmss" );

            foreach ( QDORS qDorS in QDORS )
            {
                // Each row writes a /QDORS node with SetNode, even when both of its values are
                // empty. ProcessFromXml rebuilds one row for each /QDORS element it counts.
                doc.SetNode( "/QDORS", "" );
                doc.SetNodeIfNotEmpty( "/QDORS/QDORS01", qDorS.QDORS01 );
                doc.SetNodeIfNotEmpty( "/QDORS/QDORS02", qDorS.QDORS02 );
            }

            WriteTDKL( doc );
            WriteTP( doc );
            WriteTE( doc );
            WriteTCE( doc );

            doc.SetNodeIfNotEmpty( "/TLA/TLA01", TLA01 );
            doc.SetNodeIfNotEmpty( "/TLA/TLA02", TLA02 );
            doc.SetNodeIfNotEmpty( "/TLA/TLA03", TLA03 );
            doc.SetNodeIfNotEmpty( "/TLA/TLA04", TLA04 );
            doc.SetNodeIfNotEmpty( "/TLA/TLA05", TLA05 );
            doc.SetNodeIfNotEmpty( "/TLA/TLA07", TLA07 );

            WriteCOXXX( doc );
            WriteDODP( doc );
            WriteCRES( doc );
            WriteSI( doc );
            WriteG( doc );

            doc.SetNodeIfNotEmpty( "/H/POZ01", POZ01 );
            doc.SetNodeIfNotEmpty( "/H/MH02", MH02 );
            doc.SetNodeIfNotEmpty( "/H/MH43", MH43 );
            doc.SetNodeIfNotEmpty( "/H/MH44", MH44 );
            // MH45 is derived from the MI items, so it is written but never read back; after
            // loading it is recomputed from MITD09.
            doc.SetNodeIfNotEmpty( "/H/MH45", MH45 );
            doc.SetNodeIfNotEmpty( "/H/MH05", MH05 );
            doc.SetNodeIfNotEmpty( "/H/MH06", MH06 );
            doc.SetNodeIfNotEmpty( "/H/MH07", MH07 );
            doc.SetNodeIfNotEmpty( "/H/MH08", MH08 );
            doc.SetNodeIfNotEmpty( "/H/MH03", MH03, "yyyyMMdd HHmmss" );
            doc.SetNodeIfNotEmpty( "/H/MH09", MH09, "yyyyMMdd HHmmss" );
            foreach ( MI mi in MI )
            {
                // The loops follow the object tree: each MI holds MICD records in its MICD list,
                // and each MICD holds MIPGP records. The paths here carry no index, and
                // ProcessFromXml reads them back by position.
                doc.SetNodeIfNotEmpty( "/MI", "" );
                {
                    doc.SetNodeIfNotEmpty( "/MI/MI01", mi.MI01 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD01", mi.MITD01 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD02", mi.MITD02 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD03", mi.MITD03 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD04", mi.MITD04 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD06", mi.MITD06 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD07", mi.MITD07 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD08", mi.MITD08 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD09", mi.MITD09 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD10", mi.MITD10 );
                    doc.SetNodeIfNotEmpty( "/MI/MITD/MITD11", mi.MITD11 );

                    foreach ( MICD mC in mi.MICD )
                    {
                        doc.SetNodeIfNotEmpty( "/MI/MITD/MICD", "" );
                        {   //jednotné položky
                            doc.SetNodeIfNotEmpty( "/MI/MITD/MICD/MICD01", mC.MICD01 );
                            doc.SetNodeIfNotEmpty( "/MI/MITD/MICD/MICD02", mC.MICD02 );
                            doc.SetNodeIfNotEmpty( "/MI/MITD/MICD/MICD03", mC.MICD03 );
                        }
                        //pro jednotlivé kontejnery
                        doc.SetNodeIfNotEmpty( "/MI/MITD/MICD/MISD/MISD01", mC.MISD01 );
                        // The MISD pair belongs to the MICD record itself, so there is one pair
                        // per MICD, next to its MIPGP list. The braces above only group lines and
                        // change nothing at runtime.
                        doc.SetNodeIfNotEmpty( "/MI/MITD/MICD/MISD/MISD02", mC.MISD02 );
                        foreach ( MIPGP mP in mC.MIPGP )
                        {
                            doc.SetNodeIfNotEmpty( "/MI/MITD/MICD/MISD/MIPGP", "" );
                            {
                                doc.SetNodeIfNotEmpty( "/MI/MITD/MICD/MISD/MIPGP/MIPGP01", mP.MIPGP01 );
                                doc.SetNodeIfNotEmpty( "/MI/MITD/MICD/MISD/MIPGP/MIPGP02", mP.MIPGP02 );
                                doc.SetNodeIfNotEmpty( "/MI/MITD/MICD/MISD/MIPGP/MIPGP03", mP.MIPGP03 );
                            }
                        }
                    }
                }
            }
        }

        protected override void ProcessFromXml( SimpleXmlDocumentReader doc )
        {
            XmlNode stavNode = doc.SelectSingleNode( "/*/Stav" );
            // A missing Stav or PredchoziStav node gives default(VystupStav), the member with
            // value 0. An unknown name makes Enum.Parse throw ArgumentException.
            Stav = stavNode != null ? (VystupStav) Enum.Parse( typeof( VystupStav ), stavNode.InnerText ) : default( VystupStav );
            XmlNode predchoziStavNode = doc.SelectSingleNode( "/*/PredchoziStav" );
            PredchoziStav = predchoziStavNode != null ? (VystupStav) Enum.Parse( typeof( VystupStav ), predchoziStavNode.InnerText ) : default( VystupStav );

            // H01, COPEX01, CRES15 and CRES10 are not declared in this class. The H01 read here
            // may be replaced by POZ01 further down.
            H01 = doc.GetNodeAsString( "/*/H/H01" );
            H60 = doc.GetNodeAsString( "/*/H/H60" );
            H61 = doc.GetNodeAsString( "/*/H/H61" );
            H62 = doc.GetNodeAsString( "/*/H/H62" );
            H63 = doc.GetNodeAsString( "/*/H/H63" );
            H64 = doc.GetNodeAsString( "/*/H/H64" );
            H78 = doc.GetNodeAsString( "/*/H/H78" );
            H80 = doc.GetNodeAsString( "/*/H/H80" );
            H30 = doc.GetNodeAsDatum( "/*/H/H30" );
            QDOR07 = doc.GetNodeAsCeleCislo( "/*/H/QDOR07" );
            QDOR14 = doc.GetNodeAsCeleCislo( "/*/H/QDOR14" );
            PVYST01 = doc.GetNodeAsDatum( "/*/H/PVYST01" );
            QRUKO01 = doc.GetNodeAsDatum( "/*/H/QRUKO01" );
            QRUKO02 = doc.GetNodeAsString( "/*/H/QRUKO02" );
            QRUKO05 = doc.GetNodeAsDatumCas( "/*/H/QRUKO05" );

            int iQDORS_NodeCount = doc.SelectNodes( "/*/QDORS" ).Count;
            // XPath positions start at 1, so the loop runs from 1 to the node count inclusive:
            // with two QDORS elements it reads QDORS[1] and QDORS[2]. Rows are appended, so
            // reading into an instance that already has rows keeps the old ones.
            for ( int i = 1; i <= iQDORS_NodeCount; i++ )
            {
                QDORS.Add(
                    new QDORS(
                        doc.GetNodeAsString( "/*/QDORS[" + i.ToString() + "]/QDORS01" ),
                        doc.GetNodeAsString( "/*/QDORS[" + i.ToString() + "]/QDORS02" )
                        )
                    );
            }

            TLA01 = doc.GetNodeAsString( "/*/TLA/TLA01" );
            TLA02 = doc.GetNodeAsString( "/*/TLA/TLA02" );
            TLA03 = doc.GetNodeAsString( "/*/TLA/TLA03" );
            TLA04 = doc.GetNodeAsString( "/*/TLA/TLA04" );
            TLA05 = doc.GetNodeAsString( "/*/TLA/TLA05" );
            TLA07 = doc.GetNodeAsString( "/*/TLA/TLA07" );

            COPEX01 = doc.GetNodeAsString( "/*/COPEX/COPEX01" );
            H72 = doc.GetNodeAsCeleCislo( "/*/H/H72" );
            H73 = doc.GetNodeAsString( "/*/H/H73" );
            H79 = doc.GetNodeAsDatum( "/*/H/H79" );
            CRES15 = doc.GetNodeAsDatum( "/*/H/CRES15" );
            CRES10 = doc.GetNodeAsCeleCislo( "/*/H/CRES10" );
            CRES17 = doc.GetNodeAsCeleCislo( "/*/H/CRES17" );
            QSTO01 = doc.GetNodeAsDatum( "/*/H/QSTO01" );

            POZ01 = doc.GetNodeAsString( "/*/H/POZ01" );
            // POZ01 takes over H01 only when it has non-blank text. A POZ01 of only spaces leaves
            // H01 as read from /H/H01, while a POZ01 of B sets H01 to B. The null check comes
            // first, so Trim is never called on null.
            if ( POZ01 != null )
            {
                if ( POZ01.Trim() != "" )
                    H01 = POZ01;
            }

            MH02 = doc.GetNodeAsDatum( "/*/H/MH02" );
            MH43 = doc.GetNodeAsCeleCislo( "/*/H/MH43" );
            MH44 = doc.GetNodeAsCeleCislo( "/*/H/MH44" );
            MH05 = doc.GetNodeAsString( "/*/H/MH05" );
            MH06 = doc.GetNodeAsString( "/*/H/MH06" );
            MH07 = doc.GetNodeAsCeleCislo( "/*/H/MH07" );
            MH08 = doc.GetNodeAsDatum( "/*/H/MH08" );
            MH03 = doc.GetNodeAsDatumCas( "/*/H/MH03" );
            MH09 = doc.GetNodeAsDatumCas( "/*/H/MH09" );
            
            int iMI_NodeCount = doc.SelectNodes( "/*/MI" ).Count;
            // The MI items are rebuilt the same way as the QDORS rows, with positions from 1 to
            // the count. Like QDORS, the MI list is appended to and not cleared.
            for ( int mi = 1; mi <= iMI_NodeCount; mi++ )
            {
                MI mI = new MI();

                // The item is added to the list before its fields are filled. The list holds the
                // reference, so the later assignments still show up through MI.
                MI.Add( mI );
                mI.MI01 = doc.GetNodeAsCeleCislo( "/*/MI[" + mi.ToString() + "]/MI01" );
                mI.MITD01 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MITD01" );
                mI.MITD02 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MITD02" );
                mI.MITD03 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MITD03" );
                mI.MITD04 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MITD04" );
                mI.MITD06 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MITD06" );
                mI.MITD07 = doc.GetNodeAsCeleCislo( "/*/MI[" + mi.ToString() + "]/MITD/MITD07" );
                mI.MITD08 = doc.GetNodeAsCeleCislo( "/*/MI[" + mi.ToString() + "]/MITD/MITD08" );
                mI.MITD09 = doc.GetNodeAsDesetinneCislo( "/*/MI[" + mi.ToString() + "]/MITD/MITD09" );
                mI.MITD10 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MITD10" );
                mI.MITD11 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MITD11" );

                // MICD and MIPGP positions count within their parent: MI[2]/MITD/MICD[1] is the
                // first MICD inside the second MI. For that reason the count is taken again for
                // each parent.
                int iMICD_NodeCount = doc.SelectNodes( "/*/MI[" + mi.ToString() + "]/MITD/MICD" ).Count;
                for ( int mc = 1; mc <= iMICD_NodeCount; mc++ )
                {
                    MICD mC = new MICD();
                    mI.MICD.Add( mC );
                    mC.MICD01 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MICD[" + mc.ToString() + "]/MICD01" );
                    mC.MICD02 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MICD[" + mc.ToString() + "]/MICD02" );
                    mC.MICD03 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MICD[" + mc.ToString() + "]/MICD03" );
                    mC.MISD01 = doc.GetNodeAsCeleCislo( "/*/MI[" + mi.ToString() + "]/MITD/MICD[" + mc.ToString() + "]/MISD/MISD01" );
                    mC.MISD02 = doc.GetNodeAsDesetinneCislo( "/*/MI[" + mi.ToString() + "]/MITD/MICD[" + mc.ToString() + "]/MISD/MISD02" );

                    // MIPGP elements are looked up inside the MISD of the current MICD, which is
                    // where ProcessToXml writes them.
                    int iMIPGP_NodeCount = doc.SelectNodes( "/*/MI[" + mi.ToString() + "]/MITD/MICD[" + mc.ToString() + "]/MISD/MIPGP" ).Count;
                    for ( int mg = 1; mg <= iMIPGP_NodeCount; mg++ )
                    {
                        MIPGP mP = new MIPGP();
                        mC.MIPGP.Add( mP );
                        mP.MIPGP01 = doc.GetNodeAsString( "/*/MI[" + mi.ToString() + "]/MITD/MICD[" + mc.ToString() + "]/MISD/MIPGP[" + mg.ToString() + "]/MIPGP01" );
                        mP.MIPGP02 = doc.GetNodeAsCeleCislo( "/*/MI[" + mi.ToString() + "]/MITD/MICD[" + mc.ToString() + "]/MISD/MIPGP[" + mg.ToString() + "]/MIPGP02" );
                        mP.MIPGP03 = doc.GetNodeAsCeleCislo( "/*/MI[" + mi.ToString() + "]/MITD/MICD[" + mc.ToString() + "]/MISD/MIPGP[" + mg.ToString() + "]/MIPGP03" );
                    }
                }
            }
        }
        
        #endregion

        #region SaveTo

        public virtual void SaveToEjcdCsv( string path )
        {
        }

        #endregion
    }
}
