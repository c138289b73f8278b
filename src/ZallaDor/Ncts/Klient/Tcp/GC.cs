/*
 * Wraps one GC01 string, set by the only constructor.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    public class GC
    {
        public GC(string GC01)
        {
            this.GC01 = GC01;
        }

        public string GC01;
    }
}
