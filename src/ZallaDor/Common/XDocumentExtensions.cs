using System.Xml;
using System.Xml.Linq;

namespace ZallaDor.Common
{
    public static class XDocumentExtensions
    {
        /// <summary>
        /// Převede XDocument (LINQ to XML) zpět na XmlDocument se stejným obsahem (opak XmlDocument.ToXDocument).
        /// </summary>
        public static XmlDocument ToXmlDocument(this XDocument document)
        {
            XmlDocument výsledek = new XmlDocument();
            using (XmlReader reader = document.CreateReader())
            {
                výsledek.Load(reader);
            }
            return výsledek;
        }
    }
}
