namespace ZallaDor.Ncts.Klient.Zaruky
{
		///<summary>
		///GUFERR
		///</summary>
		public class TPGUFERR
		{
		///<summary>
		///GUFERR01
		///</summary>
		public string TPGUFERR01;
		/// <summary>
		/// Parameterless constructor; TPGUFERR01 stays null until assigned.
		/// </summary>
		public TPGUFERR()
		{
		}
			public TPGUFERR(string tpguferr01)
		{
		this.TPGUFERR01 = tpguferr01;
		}
	}
}
