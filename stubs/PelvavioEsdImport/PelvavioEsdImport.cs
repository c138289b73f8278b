// Stand-in for the ESD import plug-in PelvavioEsdImport.dll (outside code; no file of the project holds it). Written
// from its one caller (ModulDovozESDController.OnImport2): Import(file, code lists) gives the DovozESD read from the
// file, and on a failure acLine/acElement tell where in the file it stopped. This stand-in reads the file in the
// document's own XML form (what DovozESD.ToString() writes); the plug-in's own input format is not known here.
// Compiled as source into PostLine.exe; the client offers Import2 only when a PelvavioEsdImport.dll sits beside the
// exe, which is not shipped.
using System.Xml;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.PelvavioEsdImport
{
    public static class PelvavioEsdImport
    {
        /// <summary>Line of the file being read when the import stopped.</summary>
        public static int acLine;

        /// <summary>Element of the file being read when the import stopped.</summary>
        public static string acElement = "";

        public static DovozESD Import(string fileName, Ciselniky ciselniky)
        {
            acLine = 0;
            acElement = "";
            XmlDocument doc = new XmlDocument();
            using (XmlReader reader = XmlReader.Create(fileName))
            {
                try
                {
                    doc.Load(reader);
                }
                catch (XmlException)
                {
                    acLine = ((IXmlLineInfo)reader).LineNumber;
                    acElement = reader.Name;
                    throw;
                }
            }
            return new DovozESD(ciselniky, doc);
        }
    }
}
