/*
 * Wraps one string value, set once through the constructor.
 */
namespace ZallaDor.Ncts.Klient
{
    public class EVTC
    {
        public string EVTC01;

        public EVTC(string EVTC01)
        {
            this.EVTC01 = EVTC01;
        }

    }

}
