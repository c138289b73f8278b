/*
 * Wraps a single string that its only constructor requires.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GC
    {
        public string GC01;

        public GC(string gc01)
        {
            GC01 = gc01;
        }
    }
}
