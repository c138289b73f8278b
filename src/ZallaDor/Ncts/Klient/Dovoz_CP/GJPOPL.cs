/*
 * Pairs a string with a DesetinneCislo; the only constructor takes both, so every instance is
 * created with the two assigned.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GJPOPL
    {
        public string GJPOPL01;
        public DesetinneCislo GJPOPL02;

        public GJPOPL(string gjpopl01, DesetinneCislo gjpopl02)
        {
            GJPOPL01 = gjpopl01;
            GJPOPL02 = gjpopl02;
        }
    }
}
