/*
 * Holds one string, set by the one-argument constructor or assigned after the empty one.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class HP
    {
        public string HP01;

        public HP() { }

        public HP(string hp01)
        {
            HP01 = hp01;
        }
    }
}
