/*
 * Builds a lookup of KnItem records from a tabular XML export, keyed by the Kn code. LoadFromXml
 * finds the row container and turns each row element into a KnItem. It keeps only rows that pass
 * IsValid, so the indexer can return a record for an 8-character code, or null when none is
 * stored. Every load starts from an empty table, and when two valid rows share a code, the later
 * row replaces the earlier one.
 */
using System;
using System.Collections;
using System.Xml;


namespace AktualizaceCiselniku
{
	public class KnContainer
	{
		private Hashtable hash;

		public KnContainer()
		{
			hash = new Hashtable();
		}

		public void LoadFromXml(XmlDocument doc)
		{
			hash.Clear();
			// Only top-level nodes are checked. A VFPdataXML node is itself the row container,
			// while for a ciselnik node the XPath //data takes the first data element anywhere in
			// the document.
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
				// Row names match ROW in any letter case or lowercase radek; other children, such
				// as whitespace or comments, are skipped.
				if (radek.Name.ToUpper() == "ROW" || radek.Name == "radek")
				{
					// Uz mam radek
					KnItem item = new KnItem(radek);
					if (item.IsValid)
					{
						// Pokud hash uz obsahuje z nejakeho duvodu tuto polozku, tak ji smazu
						if (Exists(item))
							hash.Remove(item.HashString);
						hash.Add(item.HashString, item);
					}
				}
			}//end of foreach
		}//end of Load()

		private bool Exists(KnItem item)
		{
			if (hash[item.HashString] != null)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Returns null for an absent key, so callers must check the result. Keys are the untrimmed
		/// Kn values.
		/// </summary>
		public KnItem this[string text]
		{
			get
			{
				return (KnItem)hash[text];
			}
		}
	}

	public class KnItem
	{
		public string Kn;
		public DateTime Od;
		public DateTime Do;
		public string Popis;
		public string Mj_i;
		public string PopisAn;

		/// <summary>
		/// Each field is read from the lowercase child element, and from the uppercase one only
		/// when the lowercase element is missing. A present but unparsable lowercase date is not
		/// retried in uppercase and stays DateTime.MinValue.
		/// </summary>
		public KnItem(XmlNode node)
		{
			this.Kn = GetNodeAsString(node,"kn");
			if (this.Kn == null)
				this.Kn = GetNodeAsString(node,"KN");


			if (GetNodeAsString(node, "od") != null)
				this.Od = GetNodeAsDateTime(node,"od");
			else
				this.Od = GetNodeAsDateTime(node,"OD");


			if (GetNodeAsString(node,"do") != null)
				this.Do = GetNodeAsDateTime(node,"do");
			else
				this.Do = GetNodeAsDateTime(node,"DO");

			Popis = GetNodeAsString(node,"popis");
			if (Popis == null)
				Popis = GetNodeAsString(node,"POPIS");

			Mj_i = GetNodeAsString(node,"mj_i");
			if (Mj_i == null)
				Mj_i = GetNodeAsString(node,"MJ_I");

			PopisAn = GetNodeAsString(node,"popisan");
			if (PopisAn == null)
				PopisAn = GetNodeAsString(node,"POPISAN");

		}//end of Constructor

		public string HashString
		{
			get
			{
				if (IsValid)
					return String.Format("{0}",this.Kn);
				else
					return "";
			}
		}//end of HashString

		/// <summary>
		/// A MinValue date means the date was missing or unparsable. Kn must be exactly 8
		/// characters, counting any spaces, and Mj_i is not checked.
		/// </summary>
		public bool IsValid
		{
			get
			{
				if (Kn == null)
					return false;
				if (Popis == null)
					return false;
				if (PopisAn == null)
					return false;
				if (Kn.Trim().Length == 0)
					return false;
				if (Popis.Trim().Length == 0)
					return false;
				if (PopisAn.Trim().Length == 0)
					return false;
				if (Od.CompareTo(DateTime.MinValue) == 0)
					return false;
				if (Do.CompareTo(DateTime.MinValue) == 0)
					return false;
				if (Kn.Length != 8)
					return false;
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
		/// Reads fixed positions: characters 0–3 as year, 5–6 as month and 8–9 as day, ignoring
		/// whatever sits between or after them. A short string, non-digits or an impossible day
		/// throws, and GetNodeAsDateTime turns that into MinValue.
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
