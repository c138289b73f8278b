/*
 * Holds one string, either left at its default or set through the constructor.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class CP
    {
        public string CP01;

        public CP() { }

        public CP(string cp01)
        {
            CP01 = cp01;
        }
    }
}
