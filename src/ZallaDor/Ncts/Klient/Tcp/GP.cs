/*
 * Holds two strings and two CeleCislo values. The constructor replaces the default CeleCislo
 * instances with its arguments, so GP04 or GP05 is null if null is passed.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    using ZallaDor.Common;

    public class GP
    {
        public string GP01;
        public string GP03;
        public CeleCislo GP04 = new CeleCislo();
        public CeleCislo GP05 = new CeleCislo();

        public GP(string GP01, string GP03, CeleCislo GP04, CeleCislo GP05)
        {
            this.GP01 = GP01;
            this.GP03 = GP03;
            this.GP04 = GP04;
            this.GP05 = GP05;
        }
    }
}
