/*
 * Holds thirteen string fields, all null until set. The full constructor takes them in declaration
 * order, which puts GURAD12 first and GURADLNG between GURAD05 and GURAD06. Arguments must follow
 * that order rather than numeric order, and because all of them are strings, a misplaced argument
 * still compiles.
 */
namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class GURAD
	{
		public string GURAD12;
		public string GURAD01;
		public string GURAD02;
		public string GURAD03;
		public string GURAD04;
		public string GURAD05;
		public string GURADLNG;
		public string GURAD06;
		public string GURAD07;
		public string GURAD08;
		public string GURAD09;
		public string GURAD10;
		public string GURAD11;

		public GURAD()
		{
		}

		public GURAD(string gurad12, string gurad01, string gurad02, string gurad03, string gurad04, string gurad05, string guradlng, string gurad06, string gurad07, string gurad08, string gurad09, string gurad10, string gurad11)
		{
			this.GURAD12 = gurad12;
			this.GURAD01 = gurad01;
			this.GURAD02 = gurad02;
			this.GURAD03 = gurad03;
			this.GURAD04 = gurad04;
			this.GURAD05 = gurad05;
			this.GURADLNG = guradlng;
			this.GURAD06 = gurad06;
			this.GURAD07 = gurad07;
			this.GURAD08 = gurad08;
			this.GURAD09 = gurad09;
			this.GURAD10 = gurad10;
			this.GURAD11 = gurad11;
		}
	}
}
