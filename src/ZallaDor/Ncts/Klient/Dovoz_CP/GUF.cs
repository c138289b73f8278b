/*
 * Holds nine values, unlike the five-field GUF of Dovoz; the constructor interleaves their types
 * (five strings, a CeleCislo, a DesetinneCislo, a string, a DesetinneCislo), so positional calls
 * must be checked against it, while the empty constructor lets callers fill the fields one at a
 * time.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GUF
    {
        public string GUF01, GUF01Z, GUF02, GUF02VS, GUF03, GUF08;
        public CeleCislo GUF04;
        public DesetinneCislo GUF05, GUF09;

        public GUF() { }

        public GUF(string guf01, string guf01z, string guf02, string guf02vs, string guf03, CeleCislo guf04, DesetinneCislo guf05, string guf08, DesetinneCislo guf09)
        {
            GUF01 = guf01;
            GUF01Z = guf01z;
            GUF02 = guf02;
            GUF02VS = guf02vs;
            GUF03 = guf03;
            GUF04 = guf04;
            GUF05 = guf05;
            GUF08 = guf08;
            GUF09 = guf09;
        }
    }
}
