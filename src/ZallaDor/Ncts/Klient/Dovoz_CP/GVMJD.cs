/*
 * Holds three strings and a DesetinneCislo, passed as string, number, string, string; since this
 * is the only constructor, every instance is created with all four.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GVMJD
    {
        public string GVMJD01, GVMJD03, GVMJD04;
        public DesetinneCislo GVMJD02;

        public GVMJD(string gvmjd01, DesetinneCislo gvmjd02, string gvmjd03, string gvmjd04)
        {
            GVMJD01 = gvmjd01;
            GVMJD02 = gvmjd02;
            GVMJD03 = gvmjd03;
            GVMJD04 = gvmjd04;
        }
    }
}
