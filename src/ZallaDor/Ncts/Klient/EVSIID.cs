/*
 * Holds a value and its language code; the one-argument constructor leaves EVSIID01LNG null.
 */
namespace ZallaDor.Ncts.Klient
{
    public class EVSIID
    {
        public string EVSIID01;
        public string EVSIID01LNG;

        public EVSIID(string EVSIID01, string EVSIID01LNG)
        {
            this.EVSIID01 = EVSIID01;
            this.EVSIID01LNG = EVSIID01LNG;
        }

        public EVSIID(string EVSIID01)
        {
            this.EVSIID01 = EVSIID01;
        }

    }

}
