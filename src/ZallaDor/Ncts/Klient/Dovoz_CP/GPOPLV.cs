/*
 * Pairs a string with a DesetinneCislo, set through the two-argument constructor or field by field
 * after the empty one.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GPOPLV
    {
        public string GPOPLV01;
        public DesetinneCislo GPOPLV02;

        public GPOPLV() { }

        public GPOPLV(string gpoplv01, DesetinneCislo gpoplv02)
        {
            GPOPLV01 = gpoplv01;
            GPOPLV02 = gpoplv02;
        }
    }
}
