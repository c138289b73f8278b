/*
 * Writes nullable values as XML elements and tidies XML text afterwards. Each AddElementString
 * overload writes nothing for a null value, so absent data leaves out the element instead of
 * writing an empty one. Numbers and dates are formatted with the invariant culture. RemoveBOM and
 * RemoveEmptyElements then work on the serialized string.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.PostLine.DataEF.Extensions
{
    public static class XmlWriterExtensions
    {
        public static void AddElementString(this XmlWriter writer, string name, DateTime? value, string format)
        {
            // A DateTime equal to default(DateTime) counts as missing and writes nothing, just
            // like null.
            if (!value.HasValue || value == default(DateTime)) return;
            if (string.IsNullOrEmpty(format)) format = "yyyy-MM-ddTHH:mm:ss";

            // The xsddate and xs:date aliases become a date-only pattern; the dateTime aliases
            // give the same pattern used when no format is passed.
            if (format == "xsddate" || format == "xs:date") format = "yyyy-MM-dd";
            else if (format == "xsddateTime" || format == "xs:dateTime") format = "yyyy-MM-ddTHH:mm:ss";

            writer.WriteElementString(name, value.Value.ToString(format, CultureInfo.InvariantCulture));
        }

        public static void AddElementString(this XmlWriter writer, string name, decimal? @value, int precision)
        {
            if (!@value.HasValue) return;
            // Gives one optional digit per decimal place: precision 2 yields "0.##", so 1.234 is
            // written as "1.23" and 3 as "3".
            var str = string.Format("0.{0}", "".PadLeft(precision, '#'));
            writer.WriteElementString(name, @value.Value.ToString(str, CultureInfo.InvariantCulture));
        }

        public static void AddElementString(this XmlWriter writer, string name, string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            // Only null and empty strings are skipped; a whitespace-only string passes and becomes
            // an empty element after trimming.
            writer.WriteElementString(name, value.Trim());
        }

        public static void AddElementString(this XmlWriter writer, string name, int? value)
        {
            if (!value.HasValue) return;
            writer.WriteElementString(name, value.Value.ToString(CultureInfo.InvariantCulture));
        }

        public static void AddElementString(this XmlWriter writer, string name, long? value)
        {
            if (!value.HasValue) return;
            writer.WriteElementString(name, value.Value.ToString(CultureInfo.InvariantCulture));
        }

        public static void AddElementString(this XmlWriter writer, string name, bool? value)
        {
            if (!value.HasValue) return;
            writer.WriteElementString(name, value.Value ? "1" : "0");
        }

        public static string RemoveBOM(this string xml)
        {
            var byteOrderMarkUtf8 = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.UTF8.GetPreamble());
            if (xml.StartsWith(byteOrderMarkUtf8, StringComparison.Ordinal))
            {
                xml = xml.Remove(0, byteOrderMarkUtf8.Length);
            }

            return xml;
        }

        private static void DoRemoveEmptyElements(XElement element)
        {
            // Visits children from last to first, so removing one does not shift the indexes still
            // to visit, and prunes children before testing their parent.
            for (var i = element.Elements().Count() - 1; i >= 0; i--)
            {
                DoRemoveEmptyElements(element.Elements().ElementAt(i));
            }

            // Because children go first, a parent left with no children is removed too: <a><b/><c>
            // </c></a> loses b and c, then a.
            if (string.IsNullOrWhiteSpace(element.Value) && !element.HasAttributes && !element.HasElements)
                element.Remove();
        }

        public static string RemoveEmptyElements(this string xmlString)
        {
            var document = XDocument.Parse(xmlString);
            DoRemoveEmptyElements(document.Document.Root);
            return document.ToString();
        }
    }
}
