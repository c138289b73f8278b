/*
 * Holds the goods item as public fields grouped by value type: DesetinneCislo for decimal amounts,
 * string for codes and text, CeleCislo for whole numbers and Datum for the single date. Nested
 * groups sit in the ArrayList fields below.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// Goods item (G) of the import declaration DovozCP, read from and written to its /G nodes. The
    /// lists hold the item's nested groups (GP packages, GPA additional data, GPD documents, GIMPOPLV duties, ...)
    /// and start empty.
    /// </summary>
    public class G
    {
        public DesetinneCislo DOPRAVNE_CZ, G06, G08, G13Dec, G27Dec, G45, GDV111A, GDV111B, GDV112, GDV113A;
        public DesetinneCislo GDV113B, GDV113C, GDV114A, GDV114B, GDV114C, GDV114D, GDV115, GDV116, GDV117A;
        public DesetinneCislo GDV117B, GDV117C, GDV118, GDV119, GDV120, GDV121, GDV122, GDV123, GDV124;
        public DesetinneCislo GEXPOPL02, GIMPOPL02, GKV02, GMJ02, GMJO02, GMJO05, GMJZ02, GPOPL01, GPOPL02;
        public DesetinneCislo GPOPL04;
        public string DovozMatchRes, G04, G09, G09Q, G12, G15N, G16N, G17N, G21, G23, G24, G25, G25D, G36;
        public string G43, GKV01, GKV03, GKV04, GMJ01, GMJ03, GMJO01, GMJZ01, GMP01, GTCE01, GTCE02, GTCE03;
        public string GTCE04, GTCE05, GTCE07, GTCE08, GTCE_EOT01A, GTCE_EOT06, GTCR01, GTCR02, GTCR03, GTCR04;
        public string GTCR05, GTCR07, GZB01, GZB02, GZB03, GZB04, GZB05, GZB06, GZB07, GZB08, GZBMA01;
        public string GZBMA02;
        public CeleCislo G01, G13, G14, G27, G34, G35, G38, G39, G41, G42, G51, GPZSCLO01, GPZSCLO02;
        public Datum GTCE_EOREG02;

        /// <summary>
        /// These are non-generic ArrayLists, so each element is stored as object and must be cast
        /// back when read. Field initializers create them with the item, so callers can add to them
        /// without a null check.
        /// </summary>
        public ArrayList GC = new ArrayList();
        public ArrayList GCHM = new ArrayList();
        public ArrayList GEXPOPLV = new ArrayList();
        public ArrayList GIMPOPLV = new ArrayList();
        public ArrayList GJPOPL = new ArrayList();
        public ArrayList GMJD = new ArrayList();
        public ArrayList GP = new ArrayList();
        public ArrayList GPA = new ArrayList();
        public ArrayList GPD = new ArrayList();
        public ArrayList GPOPLL = new ArrayList();
        public ArrayList GPOPLV = new ArrayList();
        public ArrayList GSM = new ArrayList();
        public ArrayList GVOZ = new ArrayList();

        /// <summary>
        /// The body is empty, so only the list initializers run and every scalar field keeps its
        /// type's default value until set.
        /// </summary>
        public G() { }
    }
}
