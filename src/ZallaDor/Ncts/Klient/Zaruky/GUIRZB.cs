/*
 * Groups a code string, a CeleCislo number, a text and its LNG companion, and the full constructor
 * takes them in field order.
 */
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GUIRZB
	{
		public string GUIRZB01;
		public ZallaDor.Common.CeleCislo GUIRZB02;
		public string GUIRZB03;
		public string GUIRZB03LNG;

		public GUIRZB()
		{
		}

		public GUIRZB(string guirzb01, ZallaDor.Common.CeleCislo guirzb02, string guirzb03, string guirzb03lng)
		{
			this.GUIRZB01 = guirzb01;
			this.GUIRZB02 = guirzb02;
			this.GUIRZB03 = guirzb03;
			this.GUIRZB03LNG = guirzb03lng;
		}
	}
}
