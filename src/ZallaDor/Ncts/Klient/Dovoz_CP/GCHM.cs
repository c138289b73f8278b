/*
 * Holds two strings, both supplied by the only constructor, in the order GCHM01, GCHM02.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GCHM
    {
        public string GCHM01, GCHM02;

        public GCHM(string gchm01, string gchm02)
        {
            GCHM01 = gchm01;
            GCHM02 = gchm02;
        }
    }
}
