/*
 * Wraps one string, GUFCP01, which is set by the constructor or left null.
 */
namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUFCP
	{
		public string GUFCP01;

		public GUFCP()
		{
		}

		public GUFCP(string gufcp01)
		{
			this.GUFCP01 = gufcp01;
		}
	}
}
