/*
 * Holds five values; the constructor takes them as string, DesetinneCislo, string, DesetinneCislo,
 * DesetinneCislo, which differs from how the fields are grouped, so positional calls must follow
 * the parameter list rather than the declarations.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GEXPOPLV
    {
        public string GEXPOPLV01, GEXPOPLV03;
        public DesetinneCislo GEXPOPLV02, GEXPOPLV04, GEXPOPLV05;

        public GEXPOPLV(string gexpoplv01, DesetinneCislo gexpoplv02, string gexpoplv03, DesetinneCislo gexpoplv04, DesetinneCislo gexpoplv05)
        {
            GEXPOPLV01 = gexpoplv01;
            GEXPOPLV02 = gexpoplv02;
            GEXPOPLV03 = gexpoplv03;
            GEXPOPLV04 = gexpoplv04;
            GEXPOPLV05 = gexpoplv05;
        }
    }
}
