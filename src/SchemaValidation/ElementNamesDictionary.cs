/*
 * Turns a slash-separated element path into a readable chain of names joined by " -> ". Each
 * element name is replaced through an optional lookup table, and a bracketed index is shown as "
 * č. n". With no table the path is returned unchanged, without splitting.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SchemaValidation
{
    public class ElementNamesDictionary
    {
        private IDictionary<string, string> DictionaryData { get; set; }

        public ElementNamesDictionary(IDictionary<string, string> dictionaryData)
        {
            DictionaryData = dictionaryData;
        }

        public string TranslateLocation(string elementLocation)
        {
            if (DictionaryData == null)
            {
                return elementLocation;
            }

            return DoTranslateLocation(elementLocation);
        }

        private string DoTranslateLocation(string elementLocation)
        {
            // Empty segments from leading or doubled slashes are dropped, and the first remaining
            // segment is skipped, so "/doc/item[2]/price" becomes "item č. 2 -> price".
            var tokens = elementLocation.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
            var result = new StringBuilder();
            foreach (var token in tokens.Skip(1))
            {
                if (result.Length > 0)
                {
                    result.Append(" -> ");
                }
                result.Append(TranslateName(token));
            }

            return result.ToString();
        }

        private string TranslateName(string name)
        {
            var parts = name.Split(new[] { '[', ']' }, System.StringSplitOptions.RemoveEmptyEntries);
            // Only the text before the first bracket is looked up, and names missing from the
            // table pass through as written; of several bracketed values only the first is shown.
            var elementName = DictionaryData.ContainsKey(parts[0]) ? DictionaryData[parts[0]] : parts[0];
            return string.Format("{0}{1}", elementName, parts.Count() > 1 ? string.Format(" č. {0}", parts[1]) : "");
        }
    }
}
