/*
 * Holds one string; the empty constructor leaves it at its default, and the other sets it.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class COSUP
    {
        public string COSUP01;

        public COSUP() { }

        public COSUP(string cosup01)
        {
            COSUP01 = cosup01;
        }
    }
}
