/*
 * Data holder with three strings, a CeleCislo and an untyped ArrayList named GPA that starts
 * empty.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GCO
    {
        public string G24, GZB01, GZB02;
        public CeleCislo GCO01;

        public ArrayList GPA = new ArrayList();

        public GCO() { }
    }
}
