/*
 * Serializable plain class holding address and contact text fields, an integer Id and two boolean
 * flags, with no methods or validation.
 */
using System;

namespace ZallaDor.Ncts.Klient
{
	[Serializable]
	public class Adresa
	{
		public int Id;
		public string NázevJméno;
		public string Ulice;
		public string PSČ;
		public string Město;
		public string Stát;

		public string TIN;
		public string DIC;

		public string Tel;
		public string Fax;
		public string Email;
		public string Pozn;

		public bool PocitatZDPH;
		public bool PocitatVDPH;

		public string ZkracenyNazev;

		public string CisloOP;
		public string Osoba;
	}


}
