/*
 * Data holder with two strings and an untyped ArrayList, GCDRD, that starts as an empty list.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
    public class GCDR
    {
        public string GCDR01, GCDR02;

        public ArrayList GCDRD = new ArrayList();

        public GCDR() { }
    }
}
