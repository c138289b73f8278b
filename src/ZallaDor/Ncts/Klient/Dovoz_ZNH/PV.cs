/*
 * Defines PV, a DatumCas plus an empty untyped list, and PPV, whose five fields are either set by
 * its argument-copying constructor or left at their defaults by the empty one.
 */
using System.Collections;
using ZallaDor.Common;


namespace ZallaDor.Ncts.Klient.Dovoz_ZNH
{
    public class PV
    {
        public DatumCas PV02;
        public ArrayList PPV = new ArrayList();
    }


    public class PPV
    {
        public string PPV02;
        public DesetinneCislo PPV03;
        public string PPV04;
        public CeleCislo PPV05;
        public Datum PPV06;

        public PPV() { }

        public PPV(string ppv02, DesetinneCislo ppv03, string ppv04, CeleCislo ppv05, Datum ppv06)
        {
            PPV02 = ppv02;
            PPV03 = ppv03;
            PPV04 = ppv04;
            PPV05 = ppv05;
            PPV06 = ppv06;
        }
    }
}
