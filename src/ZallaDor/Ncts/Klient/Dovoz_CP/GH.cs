/*
 * Holds three strings, set one by one after the empty constructor or together in argument order.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GH
    {
        public string GH01, GH02, GH03;

        public GH() { }

        public GH(string gh01, string gh02, string gh03)
        {
            GH01 = gh01;
            GH02 = gh02;
            GH03 = gh03;
        }
    }
}
