/*
 * Wraps one string, GUFP01, which is set by the constructor or left null.
 */
namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUFP
	{
		public string GUFP01;

		public GUFP()
		{
		}

		public GUFP(string gufp01)
		{
			this.GUFP01 = gufp01;
		}
	}
}
