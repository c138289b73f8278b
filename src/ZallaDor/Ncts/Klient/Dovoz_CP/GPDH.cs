/*
 * Holds two CeleCislo and two strings; the constructor takes them as GPDH01, GPDH02,
 * GPDH_FILEPATH, then GPDH_FILENUMBER, which interleaves the types differently from the field
 * declarations.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GPDH
    {
        public CeleCislo GPDH01, GPDH_FILENUMBER;
        public string GPDH02, GPDH_FILEPATH;

        public GPDH() { }

        public GPDH(CeleCislo gpdh01, string gpdh02, string gpdh_filepath, CeleCislo gpdh_filenumber)
        {
            GPDH01 = gpdh01;
            GPDH02 = gpdh02;
            GPDH_FILEPATH = gpdh_filepath;
            GPDH_FILENUMBER = gpdh_filenumber;
        }
    }
}
