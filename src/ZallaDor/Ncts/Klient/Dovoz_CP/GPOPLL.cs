/*
 * Holds five values taken in the order string, DesetinneCislo, string, DesetinneCislo,
 * DesetinneCislo; there is no empty constructor, so all five must be supplied together.
 */
using System;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    public class GPOPLL
    {
        public string GPOPLL01, GPOPLL03;
        public DesetinneCislo GPOPLL02, GPOPLL04, GPOPLL05;

        public GPOPLL(string gpopll01, DesetinneCislo gpopll02, string gpopll03, DesetinneCislo gpopll04, DesetinneCislo gpopll05)
        {
            GPOPLL01 = gpopll01;
            GPOPLL02 = gpopll02;
            GPOPLL03 = gpopll03;
            GPOPLL04 = gpopll04;
            GPOPLL05 = gpopll05;
        }
    }
}
