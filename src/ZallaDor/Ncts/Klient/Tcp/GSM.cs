/*
 * Holds GSM01, GSM03 and GSM05 strings and a GSM04 CeleCislo, all set by the only constructor. The
 * default CeleCislo is replaced there, so GSM04 is whatever the caller passed.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using ZallaDor.Common;

    public class GSM
    {
        public GSM(string GSM01, string GSM03, CeleCislo GSM04, string GSM05)
        {
            this.GSM01 = GSM01;
            this.GSM03 = GSM03;
            this.GSM04 = GSM04;
            this.GSM05 = GSM05;
        }

        public string GSM01;
        public string GSM03;
        public CeleCislo GSM04 = new CeleCislo();
        public string GSM05;
    }
}
