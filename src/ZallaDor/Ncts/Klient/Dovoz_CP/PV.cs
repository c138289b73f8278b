/*
 * Data holder for one DatumCas and an untyped ArrayList named PPV that starts empty.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class PV
    {
        public DatumCas PV02;

        public ArrayList PPV = new ArrayList();

        public PV() { }
    }
}
