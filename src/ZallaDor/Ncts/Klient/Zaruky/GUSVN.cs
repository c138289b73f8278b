/*
 * Wraps one string, GUSVN01, which is set by the constructor or left null.
 */
namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUSVN
	{
		public string GUSVN01;

		public GUSVN()
		{
		}

		public GUSVN(string gusvn01)
		{
			this.GUSVN01 = gusvn01;
		}
	}
}
