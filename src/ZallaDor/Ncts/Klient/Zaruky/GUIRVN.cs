/*
 * Wraps one string, GUIRVN01, which is set by the constructor or left null.
 */
namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUIRVN
	{
		public string GUIRVN01;

		public GUIRVN()
		{
		}

		public GUIRVN(string guirvn01)
		{
			this.GUIRVN01 = guirvn01;
		}
	}
}
