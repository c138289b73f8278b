using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    /// <summary>
    /// Item of the import declaration DovozSD (its /AISD nodes): the item fields, the goods data (G..., GTCE,
    /// GTCR) and the nested lists.
    /// </summary>
    public class AISD
    {
        public CeleCislo AISD01, AISD03, AISD11, CDRD01, G_AOSD06, G_PoznKontrola;
        public string AISD02, AISD04, AISD05, AISD06, AISD08, AISD10, AISD12, CDR01, CDR02, G04, G40, G41;
        public string G42, G43, G44, GTCE01, GTCE02, GTCE03, GTCE04, GTCE05, GTCE07, GTCR01, GTCR02, GTCR03;
        public string GTCR04, GTCR05, GTCR07, GTNOTP01, GTNOTP02, GTNOTP03, GTNOTP04, GTNOTP05, GTNOTP07;
        public string GZB01, G_NEv, G_Pozn, H11, H12;
        public DesetinneCislo AISD07, AISD09, AISD13, G06, G_Zajisteni;

        public ArrayList GC = new ArrayList();
        public ArrayList GCDR = new ArrayList();
        public ArrayList GP = new ArrayList();
        public ArrayList GPA = new ArrayList();
        public ArrayList GPD = new ArrayList();
        public ArrayList GSM = new ArrayList();
        public ArrayList ODP = new ArrayList();

        public AISD() { }
    }
}
