/*
 * Joins a string collection's items into one string, with separators only between items.
 */
using System;
using System.Collections.Specialized;
using System.Text;

namespace ZallaDor.Common
{
	public class SeznamŘetězců : StringCollection
	{
		public string ToString(string oddělovač)
		{
			// An empty list gives an empty string.
			if(Count == 0)
				return String.Empty;

			StringBuilder sb = new StringBuilder();
			sb.Append(this[0]);
			for(int i = 1; i < this.Count; i ++)
			{
				sb.Append(oddělovač);
				sb.Append(this[i]);
			}
			return sb.ToString();
		}
	}
}
