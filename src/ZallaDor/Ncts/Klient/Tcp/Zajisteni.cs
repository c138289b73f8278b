using System;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Tcp
{
	/// <summary>
	/// Popisuje zajištění - buď odkaz na platné zajištění celé (tzv. globální záruka), nebo zajištění pro konkrétní režim.
	/// </summary>
	[Serializable]
	public class Zajištění: System.IComparable
	{
		/// <summary>
		/// Id v databázi (pro vnitřní účely).
		/// </summary>
		public readonly CeleCislo Id = default(CeleCislo);

		/// <summary>
		/// Druh zajištění (O, G, C, S, A, B, nebo Z).
		/// </summary>
		public string Typ = string.Empty;

		/// <summary>
		/// Přístupový kód.
		/// </summary>
		public string PřístupovýKód = string.Empty;

		/// <summary>
		/// Národní název.
		/// </summary>
		public string TypNázev = string.Empty;

		/// <summary>
		/// Referenční číslo.
		/// </summary>
		public string ReferenčníČíslo = string.Empty;

		/// <summary>
		/// Jiné označení.
		/// </summary>
		public string JinéOznačení = string.Empty;

		/// <summary>
		/// Příznak, zdali zajištění neplatí pro země ES.
		/// </summary>
		public bool NeplatíProES = false;

		/// <summary>
		/// Seznam ISO kódů států, pro který zajištění neplatí. Jde o řetězce, které si v rámci identifikace zemi může každý stát specifikovat sám. 
		/// Je tedy nutno respektovat znění v C38 při odesílání zajištění tranzitem do dané země, respektivě znění v R18, když je zajištění přijato.
		/// </summary>
		public string[] NeplatíProStáty = new string[0];
		
		/// <summary>
		/// Maximální výše platnosti pro neKZ
		/// </summary>
		public DesetinneCislo MaximálníVýše = default(DesetinneCislo);

		/// <summary>
		/// Variabilní symbol.
		/// </summary>
		public string VariabilniSymbol = string.Empty;

		/// <summary>
		/// Poznámka.
		/// </summary>
		public string Poznámka = string.Empty;

		/// <summary>
		/// Pracoviště, kde je uloženo.
		/// </summary>
		public string Pracoviste = string.Empty;

		/// <summary>
		/// Pokud garance nemá známu platnost pro země,jsou tu uloženy země oddělené space. Napojeno pro GUI na String[]
		/// </summary>
		public string  NeplatíProStátyString
		{
			// The getter joins the country codes with single spaces and the setter splits on
			// single spaces, so a code containing a space would not survive the round trip. For
			// example, {"AD", "SM"} gives "AD SM" and splits back to the same two codes.
			get
			{
				string[] statyList = NeplatíProStáty;
				// An empty array yields an empty string rather than null, so the GUI binding never
				// receives null.
				if (statyList.Length == 0)
					return string.Empty;

				string textZajisteni = statyList[0];
				for (int i = 1; i < statyList.Length; i++)
				{
					textZajisteni = string.Format("{0} {1}", textZajisteni, statyList[i]);
				}
				return textZajisteni;
			}
			set
			{
				// Null is rejected, and a blank string clears the current list.
				if (value == null) throw new System.ArgumentNullException("Hodnota Zajisteni.NeplatíProStátyString nemůže být null.");
				if (value.Trim().Length == 0) NeplatíProStáty = new string[0];
				else
				{
					// Empty entries are dropped, so "AD  SM" with a double space gives two
					// items, and leading or trailing spaces produce no empty codes.
					NeplatíProStáty =  value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				}
			}
		}

		/// <summary>
		/// Ordering compares Typ only, using the culture-sensitive string comparison. Two
		/// guarantees of the same type compare as equal whatever their reference numbers.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj is Zajištění)
			{
				Zajištění o = (Zajištění)obj;
				return this.Typ.CompareTo(o.Typ);
			}
			else
			{
				throw new ArgumentException("Objekt není typu Zajištění.");
			}
		}

		/// <summary>
		/// This chains to the parameterless constructor first, so the field initialisers run before
		/// Id, which is readonly, is set here.
		/// </summary>
		public Zajištění(int id): this()
		{
			Id = new CeleCislo(id);
		}
		
		public Zajištění()
		{
			
		}
	}
}
