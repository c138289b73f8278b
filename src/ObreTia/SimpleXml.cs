/*
 * Wraps an XElement to read flat customs-declaration XML by element name. Every lookup searches
 * all descendants, so a name is found at any depth under the wrapped element. A wrapper around a G
 * element therefore covers only that item's GPD and GIMPOPLV children. A wrapper around null
 * stands for not found; only GetValue accepts it and returns an empty string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ObreTia
{
    internal class SimpleXml
    {
        public XElement element = null;

        public SimpleXml(XElement element)
        {
            this.element = element;
        }

        public string GetValue(string name)
        {
            if (element == null)
            {
                return string.Empty;
            }

            // Names are matched without a namespace through the implicit string-to-XName
            // conversion, so namespaced elements never match.
            var result = element.Descendants().Where(p => p.Name == name);
            // Only a single match counts: zero or two matching elements both give an empty string.
            // The cast returns the element's concatenated text.
            return (result.Count() == 1 && (string)result.First() != null) ? (string)result.First() : string.Empty;
        }

        public IEnumerable<SimpleXml> GetGElements()
        {
            // Every G at any depth is returned lazily, in document order.
            return element.Descendants()
                .Where(p => p.Name == "G").Select(p => new SimpleXml(p));
        }

        /// <summary>
        /// faktury z GPD (GPD01=N380 nebo N325)
        /// </summary>
        /// <returns></returns>
        public string GetFaktury()
        {
            // GPD02 values of matching GPDs are joined with ", " in document order, and no matches
            // gives an empty string.
            string faktury = string.Empty;
            foreach (SimpleXml gpd in GetGpdElements())
            {
                string gpd01 = gpd.GetValue("GPD01");
                if (gpd01.ToString() == "N380" | gpd01.ToString() == "N325")
                {
                    if (!string.IsNullOrEmpty(faktury))
                    {
                        faktury = faktury + ", ";
                    }

                    faktury = faktury + gpd.GetValue("GPD02");
                }
            }

            return faktury;
        }

        /// <summary>
        /// zjistí, zda existuje GPD s GPD02=D.V.1
        /// </summary>
        /// <returns></returns>
        public string GetRelationshipStatus()
        {
            // The first GPD whose GPD02 is exactly D.V.1 gives "Y"; none, including when there are
            // no GPDs at all, gives "N".
            foreach (SimpleXml gpd in GetGpdElements())
            {
                if (gpd.GetValue("GPD02").ToString() == "D.V.1")
                {
                    return "Y";
                }
            }

            return "N";
        }

        /// <summary>
        /// poplatek GIMPOPLV s GIMPOPLV01=A00
        /// </summary>
        /// <returns></returns>
        public SimpleXml GetA00CloProPrumysloveVyrobky()
        {
            // Returns the first match in document order. When nothing matches, a null-backed
            // wrapper is returned, so the caller's GetValue calls yield empty strings instead of
            // throwing.
            foreach (SimpleXml gimpoplv in GetGIMPoplvElements())
            {
                if (gimpoplv.GetValue("GIMPOPLV01").ToString() == "A00")
                {
                    return gimpoplv;
                }
            }

            return new SimpleXml(null);
        }

        /// <summary>
        /// poplatek GIMPOPLV s GIMPOPLV01=A30
        /// </summary>
        /// <returns></returns>
        public SimpleXml GetA30KonečneAntidumpingoveClo()
        {
            foreach (SimpleXml gimpoplv in GetGIMPoplvElements())
            {
                if (gimpoplv.GetValue("GIMPOPLV01").ToString() == "A30")
                {
                    return gimpoplv;
                }
            }

            // Same null-backed fallback as for A00 when no A30 fee exists.
            return new SimpleXml(null);
        }

        private IEnumerable<SimpleXml> GetGpdElements()
        {
            return element.Descendants()
                .Where(p => p.Name == "GPD").Select(p => new SimpleXml(p));
        }

        private IEnumerable<SimpleXml> GetGIMPoplvElements()
        {
            return element.Descendants()
                .Where(p => p.Name == "GIMPOPLV").Select(p => new SimpleXml(p));
        }

        public string GetDruhProhlaseniStredniCast()
        {
            return GetValue("H03b");
        }
    }
}
