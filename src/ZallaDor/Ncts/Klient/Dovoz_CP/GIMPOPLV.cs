/*
 * Has the same five fields and argument order as GEXPOPLV (string, DesetinneCislo, string,
 * DesetinneCislo, DesetinneCislo), plus an empty constructor that leaves every field at its
 * default so the fields can be assigned later.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GIMPOPLV
    {
        public string GIMPOPLV01, GIMPOPLV03;
        public DesetinneCislo GIMPOPLV02, GIMPOPLV04, GIMPOPLV05;

        public GIMPOPLV() { }

        public GIMPOPLV(string gimpoplv01, DesetinneCislo gimpoplv02, string gimpoplv03, DesetinneCislo gimpoplv04, DesetinneCislo gimpoplv05)
        {
            GIMPOPLV01 = gimpoplv01;
            GIMPOPLV02 = gimpoplv02;
            GIMPOPLV03 = gimpoplv03;
            GIMPOPLV04 = gimpoplv04;
            GIMPOPLV05 = gimpoplv05;
        }
    }
}
