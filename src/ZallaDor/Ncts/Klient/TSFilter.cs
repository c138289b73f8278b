/*
 * Serializable plain class of an integer Id and three string fields.
 */
using System;

namespace ZallaDor.Ncts.Klient
{
	[Serializable]
	public class TSFilter
	{
		public int Id;
		public string EORI;
		public string Nazev;
		public string Messages;
	}
}
