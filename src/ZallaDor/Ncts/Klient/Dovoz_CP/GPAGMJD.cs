/*
 * Has the same shape as GMJD but no empty constructor, so all four arguments (string,
 * DesetinneCislo, string, string) must be given together, in the order of the field numbers.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GPAGMJD
    {
        public string GPAGMJD01, GPAGMJD03, GPAGMJD04;
        public DesetinneCislo GPAGMJD02;

        public GPAGMJD(string gpagmjd01, DesetinneCislo gpagmjd02, string gpagmjd03, string gpagmjd04)
        {
            GPAGMJD01 = gpagmjd01;
            GPAGMJD02 = gpagmjd02;
            GPAGMJD03 = gpagmjd03;
            GPAGMJD04 = gpagmjd04;
        }
    }
}
