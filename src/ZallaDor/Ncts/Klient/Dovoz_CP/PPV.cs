/*
 * Holds eight values of mixed types; the only constructor takes them as string, DesetinneCislo,
 * string, CeleCislo, Datum and then three strings, in the order of the field numbers, so every
 * instance is created with all eight.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class PPV
    {
        public string PPV02, PPV04, PPV11, PPV12, PPV13;
        public DesetinneCislo PPV03;
        public CeleCislo PPV05;
        public Datum PPV06;

        public PPV(string ppv02, DesetinneCislo ppv03, string ppv04, CeleCislo ppv05, Datum ppv06, string ppv11, string ppv12, string ppv13)
        {
            PPV02 = ppv02;
            PPV03 = ppv03;
            PPV04 = ppv04;
            PPV05 = ppv05;
            PPV06 = ppv06;
            PPV11 = ppv11;
            PPV12 = ppv12;
            PPV13 = ppv13;
        }
    }
}
