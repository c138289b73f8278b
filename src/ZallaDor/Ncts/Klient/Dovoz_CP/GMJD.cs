/*
 * Holds three strings and a DesetinneCislo; the constructor takes the number second (string,
 * number, string, string), following the field numbers rather than the declaration grouping.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GMJD
    {
        public string GMJD01, GMJD03, GMJD04;
        public DesetinneCislo GMJD02;

        public GMJD() { }

        public GMJD(string gmjd01, DesetinneCislo gmjd02, string gmjd03, string gmjd04)
        {
            GMJD01 = gmjd01;
            GMJD02 = gmjd02;
            GMJD03 = gmjd03;
            GMJD04 = gmjd04;
        }
    }
}
