/*
 * Defines QODROZ, six public fields that the empty constructor leaves at their defaults and the
 * second constructor assigns in order from its arguments.
 */
using ZallaDor.Common;


namespace ZallaDor.Ncts.Klient.Dovoz_ZNH
{
    public class QODROZ
    {
        public string QODROZ01;
        public CeleCislo QODROZ02;
        public string QODROZ03;
        public string QODROZ04;
        public string QODROZ05;
        public string QODROZ06;

        public QODROZ() { }

        public QODROZ(string qodroz01, CeleCislo qodroz02, string qodroz03, string qodroz04, string qodroz05, string qodroz06)
        {
            QODROZ01 = qodroz01;
            QODROZ02 = qodroz02;
            QODROZ03 = qodroz03;
            QODROZ04 = qodroz04;
            QODROZ05 = qodroz05;
            QODROZ06 = qodroz06;
        }
    }
}
