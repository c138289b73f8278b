// Stand-in for the ESD import plug-in PelvavioEsdImport.dll (outside code; no file of the project holds it). Written
// from its one caller (ModulDovozESDController.OnImport2): Import(file, code lists) gives the DovozESD read from the
// file, and on a failure acLine/acElement tell where in the file it stopped. This stand-in reads the file in the
// document's own XML form (what DovozESD.ToString() writes); the plug-in's own input format is not known here.
// Built as PelvavioEsdImport.dll beside PostLine.exe (stubs/PelvavioEsdImport/PelvavioEsdImport.csproj), where the
// client looks for it before it offers Import2. The document classes live in PostLine.exe, which references this
// assembly, so the DovozESD is made from the assembly of the code lists passed in and handed back as dynamic.
using System;
using System.Reflection;
using System.Xml;

namespace ZallaDor.PelvavioEsdImport
{
    public static class PelvavioEsdImport
    {
        /// <summary>Line of the file being read when the import stopped.</summary>
        public static int acLine;

        /// <summary>Element of the file being read when the import stopped.</summary>
        public static string acElement = "";

        public static dynamic Import(string fileName, object ciselniky)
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
            Type dovozESD = ciselniky.GetType().Assembly.GetType("ZallaDor.Ncts.Klient.Dovoz.DovozESD", true);
            try
            {
                return Activator.CreateInstance(dovozESD, ciselniky, doc);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }
    }
}
