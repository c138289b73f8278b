using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.Common
{
    public static class XmlDocumentExtensions
    {
        /// <summary>
        /// Převede XmlDocument na XDocument (LINQ to XML) se stejným obsahem.
        /// </summary>
        public static XDocument ToXDocument(this XmlDocument document)
        {
            using (XmlNodeReader reader = new XmlNodeReader(document))
            {
                return XDocument.Load(reader);
            }
        }
    }
}
