/*
 * Holds a QGPAP01 string and two CeleCislo values. The constructor overwrites the default
 * CeleCislo instances with its arguments, so either one can end up null.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using ZallaDor.Common;

    public class QGPAP
    {
        public string QGPAP01;
        public CeleCislo QGPAP02 = new CeleCislo();
        public CeleCislo QGPAP03 = new CeleCislo();

        public QGPAP(string QGPAP01, CeleCislo QGPAP02, CeleCislo QGPAP03)
        {
            this.QGPAP01 = QGPAP01;
            this.QGPAP02 = QGPAP02;
            this.QGPAP03 = QGPAP03;
        }
    }
}
