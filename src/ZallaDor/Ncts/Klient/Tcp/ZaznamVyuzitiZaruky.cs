using System;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Tcp
{
	/// <summary>
	/// Data o využití zajištění.
	/// </summary>
	[Serializable]
	public class ZáznamVyužitíZáruky
	{
		/// <summary>
		/// Id v databázi.
		/// </summary>
		public CeleCislo Id = default(CeleCislo);

		/// <summary>
		/// Zajištění.
		/// </summary>
		public Zajištění Zajištění;

		/// <summary>
		/// MRN.
		/// </summary>
		public string Mrn;

		/// <summary>
		/// Datum využití.
		/// </summary>
		public DatumCas DatumVyužití = default(DatumCas);
		
		/// <summary>
		/// Datum uvolnění.
		/// </summary>
		public DatumCas DatumUvolnění = default(DatumCas);

		/// <summary>
		/// Hodnota v rámci přiděleného zajištění
		/// </summary>
		public decimal Částka;

		/// <summary>
		/// Poznámka.
		/// </summary>
		public string Poznámka
		{
			// The setter turns null into an empty string, so readers of Poznámka never get null.
			get { return _poznámka; }
			set
			{
				if (value == null)
					_poznámka = string.Empty;
				else
					_poznámka = value;
			}
		}

		/// <summary>
		/// The backing field starts empty, which keeps the property free of null even on a fresh
		/// instance.
		/// </summary>
		private string _poznámka = string.Empty;

		/// <summary>
		/// Záruka je aktivní / neaktivní - používáno při zobrazení na obrazovce a uvolnění záruky...
		/// </summary>
		public bool Aktivní;
	}
}
