using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Zaruky
{
	///<summary>
	///Zvláštní poznámky
	///</summary>
	public class GUFZB
	{
		///<summary>
		///Kód 
		///(obecný)
		///</summary>
		public string GUFZB01;
		///<summary>
		///Pořadové číslo zvláštní poznámky
		///</summary>
		public ZallaDor.Common.CeleCislo GUFZB02;
		///<summary>
		///Popis 
		///(zvláštní poznámky)
		///</summary>
		public string GUFZB03;

		public GUFZB()
		{
		}

		/// <summary>
		/// Stores the arguments as given, with no checks; null arguments are kept as null.
		/// </summary>
		public GUFZB(string gufzb01, ZallaDor.Common.CeleCislo gufzb02, string gufzb03)
		{
			this.GUFZB01 = gufzb01;
			this.GUFZB02 = gufzb02;
			this.GUFZB03 = gufzb03;
		}
	}
}
