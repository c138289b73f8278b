using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// Document presented for a goods item (GPD); GPDH holds the attached files.
    /// </summary>
    public class GPD
    {
        public CeleCislo GPD00, GPD09;
        public string GPD01, GPD02, GPD03, GPD04, GPD10, GPD11, GPDMJO01;
        public DesetinneCislo GPDMJO02;

        public ArrayList GPDH = new ArrayList();

        public GPD() { }
    }
}
