/*
 * Loads item rows from XML into a keyed table and a list sorted by Polsa, then fills their
 * descriptions from a KnContainer. Load8FromXml or Load10FromXml must run first. Each clears both
 * collections, cuts Polsa to 8 or 10 characters and keeps rows with exactly that length and
 * parseable dates, optionally only those valid today. Rows are keyed by their Od and Do dates plus
 * Polsa, so one code can appear once per distinct period. UpdatePopis8 or UpdatePopis10 then
 * change the shared item objects in place, so List shows the new texts.
 */
using System;
using System.Collections;
using System.Xml;

using Common;


namespace AktualizaceCiselniku
{
	public class TarZboziContainer
	{
		private ArrayList list;
		public ArrayList List
		{ get { return list; }}
		private Hashtable hash;
		private int actualItemPos = -1;
		private TarZboziItem actualItem;

		/// <summary>
		/// When true, the loaders keep only items whose Od–Do period includes today.
		/// </summary>
		private bool platnePolsa;

		public TarZboziContainer(bool platnePolsa)
		{
			hash = new Hashtable();
			list = new ArrayList();
			this.platnePolsa = platnePolsa;
		}

		/// <summary>
		/// Looks each item up by its full Polsa, which is 8 characters after Load8FromXml. An item
		/// without a matching KnItem gets empty Popis and PopisAn rather than keeping its old
		/// texts.
		/// </summary>
		public void UpdatePopis8(KnContainer kncontainer)
		{
			foreach (TarZboziItem item in hash.Values)
			{
				KnItem knitem = kncontainer[item.Polsa];
				if (knitem == null)
				{
					item.Popis = "";
					item.PopisAn = "";
				}
				else
				{
					item.Popis = knitem.Popis;
					item.PopisAn = knitem.PopisAn;
				}
			}
		}//end of UpdatePopis

		public void UpdatePopis10(KnContainer kncontainer)
		{
			foreach (TarZboziItem item in hash.Values)
			{
				// Items from Load10FromXml have a 10-character Polsa, so the first 8 characters
				// pick the KnItem shared by all codes with that prefix.
				KnItem knitem = kncontainer[item.Polsa.Substring(0,8)];
				if (knitem == null)
				{
					item.Popis = "";
					item.PopisAn = "";
				}
				else
				{
					item.Popis = knitem.Popis;
					item.PopisAn = knitem.PopisAn;
				}
			}
		}//end of UpdatePopis10

		public void Load8FromXml(XmlDocument doc)
		{
			list.Clear();
			hash.Clear();
			XmlNode nodeRoot = null;
			// Najit root node
			foreach (XmlNode node in doc)
			{
				if (node.Name == "VFPdataXML")
				{
					nodeRoot = node;
					break;
				}
				if (node.Name == "ciselnik")
				{
					nodeRoot = node.SelectSingleNode("//data");
					break;
				}
			}
			// Pokud neni root node nemuze se nacist
			if (nodeRoot == null)
				throw new ApplicationException("Chybi root tag");

			// The first pass takes only rows whose mjt value is not empty text, so for a duplicate
			// key a row with a unit wins over one without. A row with no mjt element has null Mj
			// and also passes here.
			foreach (XmlNode radek in nodeRoot)
			{
				if (radek.Name.ToUpper() == "ROW" || radek.Name == "radek")
				{
					// Uz mam radek
					TarZboziItem item = new TarZboziItem(radek,true);
					if (item.IsValid8)
						if (!Exists8(item))
							if (item.Mj != "")
								if (!platnePolsa || item.IsValidPeriod)
								{
									hash.Add(item.HashString8,item);
									list.Add(item);
								}
				}
			}//end of foreach

			// The second pass adds the remaining rows, including those with empty mjt, but only
			// for keys the first pass left free. Within one pass, the first row for a key is kept.
			foreach (XmlNode radek in nodeRoot)
			{
				if (radek.Name.ToUpper() == "ROW" || radek.Name == "radek")
				{
					// Uz mam radek
					TarZboziItem item = new TarZboziItem(radek,true);
					if (item.IsValid8)
						if (!Exists8(item))
							if (!platnePolsa || item.IsValidPeriod)
							{
								hash.Add(item.HashString8,item);
								list.Add(item);
							}
				}
			}//end of foreach

			// The sort compares Polsa alone, so equal codes with different periods end up in no
			// guaranteed order.
			list.Sort(new TarZboziItemComparer());

		}//end of Load8FromXml

		public void Load10FromXml(XmlDocument doc)
		{
			list.Clear();
			hash.Clear();
			XmlNode nodeRoot = null;
			// Najit root node
			foreach (XmlNode node in doc)
			{
				if (node.Name == "VFPdataXML")
				{
					nodeRoot = node;
					break;
				}
				if (node.Name == "ciselnik")
				{
					nodeRoot = node.SelectSingleNode("//data");
					break;
				}
			}
			// Pokud neni root node nemuze se nacist
			if (nodeRoot == null)
				throw new ApplicationException("Chybi root tag");

			foreach (XmlNode radek in nodeRoot)
			{
				if (radek.Name.ToUpper() == "ROW" || radek.Name == "radek")
				{
					// Uz mam radek
					TarZboziItem item = new TarZboziItem(radek,false);
					// Unlike Load8FromXml, this uses a single pass, so the first valid row for
					// each key is kept whatever its mjt value.
					if (item.IsValid10)
						if (!Exists10(item))
							if (!platnePolsa || item.IsValidPeriod)
							{
								hash.Add(item.HashString10,item);
								list.Add(item);
							}
				}
			}//end of foreach

			list.Sort(new TarZboziItemComparer());

		}//end of Load10FromXml


		private bool Exists8(TarZboziItem item)
		{
			if (hash[item.HashString8] != null)
				return true;
			else
				return false;
		}

		private bool Exists10(TarZboziItem item)
		{
			if (hash[item.HashString10] != null)
				return true;
			else
				return false;
		}
	}

	/// <summary>
	/// Comparer pro strokovani Tarzbozi podle kodu polozky (polsa)
	/// pro potrebu merge vytvoreni
	/// </summary>
	public class TarZboziItemComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((TarZboziItem)x).Polsa.CompareTo(((TarZboziItem)y).Polsa);
		}
	}//TarZboziItemComparer

	public class TarZboziItem
	{
		public string Polsa;
		public DateTime Od;
		public DateTime Do;
		public string Popis;
		public string Mj;
		public string PopisAn;

		public void Add(TarZboziItem item)
		{
			itemlist.Add(item);
		}

		private ArrayList itemlist = null;

		/// <summary>
		/// cutto8 chooses truncation to 8 or 10 characters. Shorter codes are kept as they are and
		/// later rejected by IsValid8 or IsValid10. Unlike KnItem, only lowercase element names are
		/// read.
		/// </summary>
		public TarZboziItem(XmlNode node,bool cutto8)
		{
			itemlist = new ArrayList();
			Polsa = GetNodeAsString(node,"polsa");
			Od = GetNodeAsDateTime(node,"od");
			Do = GetNodeAsDateTime(node,"do");
			Mj = GetNodeAsString(node,"mjt");
			if (cutto8)
			{
				if (Polsa != null)
					if (Polsa.Length > 8)
						Polsa = Polsa.Substring(0,8);
			}
			else
			{
				if (Polsa != null)
					if (Polsa.Length > 10)
						Polsa = Polsa.Substring(0,10);
			}


		}


		/// <summary>
		/// The key is the day, month and year of Od, then of Do, zero-padded to 2, 2 and 4 digits,
		/// followed by Polsa. All invalid items map to an empty string, which is why the loaders
		/// check validity before adding.
		/// </summary>
		public string HashString8
		{
			get
			{
				if (IsValid8)
					return String.Format("{0:00}{1:00}{2:0000}{3:00}{4:00}{5:0000}{6}",Od.Day,Od.Month,Od.Year,Do.Day,Do.Month,Do.Year,Polsa);
				else
					return "";
			}
		}//end of HashString

		public string HashString10
		{
			get
			{
				if (IsValid10)
					return String.Format("{0:00}{1:00}{2:0000}{3:00}{4:00}{5:0000}{6}",Od.Day,Od.Month,Od.Year,Do.Day,Do.Month,Do.Year,Polsa);
				else
					return "";
			}
		}//end of HashString

		public bool IsValid8
		{
			get
			{
				if (Polsa == null)
					return false;
				if (Polsa.Trim().Length == 0)
					return false;
				if (Od.CompareTo(DateTime.MinValue) == 0)
					return false;
				if (Do.CompareTo(DateTime.MinValue) == 0)
					return false;
				if (Polsa.Length != 8)
					return false;
				return true;
			}
		}

		public bool IsValid10
		{
			get
			{
				if (Polsa == null)
					return false;
				if (Polsa.Trim().Length == 0)
					return false;
				if (Od.CompareTo(DateTime.MinValue) == 0)
					return false;
				if (Do.CompareTo(DateTime.MinValue) == 0)
					return false;
				if (Polsa.Length != 10)
					return false;
				return true;
			}
		}

		/// <summary>
		/// Both ends are inclusive, so an item that starts or ends today is valid. The parsed dates
		/// carry no time part, so the comparison with DateTime.Today is by whole day.
		/// </summary>
		public bool IsValidPeriod
		{
			get
			{
				if (Do < DateTime.Today)
					return false;
				if (Od > DateTime.Today)
					return false;
				else
					return true;
			}
		}


		private string GetNodeAsString(XmlNode node, string nodename)
		{
			if (node[nodename] != null)
				return node[nodename].InnerText;
			else
				return null;
		}

		private DateTime GetNodeAsDateTime(XmlNode node, string nodename)
		{
			if (node[nodename] != null)
			{
				try
				{
					return ConvertDateTime(node[nodename].InnerText);
				}
				catch
				{
					return DateTime.MinValue;
				}
			}
			else
				return DateTime.MinValue;
		}

		/// <summary>
		/// Uses the same fixed positions as KnItem: year at 0–3, month at 5–6 and day at 8–9. Any
		/// failure becomes MinValue in GetNodeAsDateTime.
		/// </summary>
		private DateTime ConvertDateTime(string i)
		{
			int year = Convert.ToInt32(i.Substring(0,4));
			int month = Convert.ToInt32(i.Substring(5,2));
			int day = Convert.ToInt32(i.Substring(8,2));
			return new DateTime(year,month,day);
		}



	}
}
