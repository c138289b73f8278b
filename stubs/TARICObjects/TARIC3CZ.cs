// Stands in for TARICObjects.TARIC3CZ (the vendor's TARIC T3 calculation library): the language codes
// and the calls that turn a filled T3 import or export request into the XML document the callers show
// through their own "T3Import"/"T3Export" transforms. The stand-in serializes the request as it is
// (no tariff data is at hand here to compute from).
using System.Xml;
using System.Xml.Serialization;

namespace TARICObjects.TARIC3CZ
{
    public enum EKodJazyka
    {
        EKodJazykaCz,
        CS,
        cs
    }

    public static class Static
    {
        public static XmlDocument ImportAsXmlDocument(TARICObjects_ImportT3.IMPORTT3 import, EKodJazyka jazyk = EKodJazyka.EKodJazykaCz)
        {
            return AsXmlDocument(import);
        }

        public static XmlDocument ExportAsXmlDocument(TARICObjects_ExportT3.EXPORTT3 export, EKodJazyka jazyk = EKodJazyka.EKodJazykaCz)
        {
            return AsXmlDocument(export);
        }

        private static XmlDocument AsXmlDocument(object request)
        {
            var document = new XmlDocument();
            using (XmlWriter writer = document.CreateNavigator().AppendChild())
                new XmlSerializer(request.GetType()).Serialize(writer, request);
            return document;
        }
    }
}
