/*
 * Holds a COT01 value given to the only constructor and a COT02 string that starts null.
 */
namespace ZallaDor.Ncts.Klient.Tcp
{
    public class COT
    {
        public COT(string COT01)
        {
            this.COT01 = COT01;
        }

        public string COT01;
        public string COT02 = null;
    }
}
