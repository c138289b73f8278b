using System;
using System.IO;
using System.Xml;

namespace ProcessController
{
    /// <summary>
    /// Utilities pro praci s processInfo souborem, ktery je v podstate na konci 
    /// doby metodou append pridavan do vytvoreneho souboru.
    /// </summary>
    public class ProcessInfoFile
    {
        /// <summary>
        /// Any missing or non-boolean setting, or an unreadable config, counts as disabled, so
        /// logging stays off unless explicitly set to true.
        /// </summary>
        private static bool IsProcessControllerEnabled
        {
            get
            {
                try
                {
                    return System.Convert.ToBoolean(System.Configuration.ConfigurationSettings.AppSettings["ProcessControllerEnabled"]);
                }
                catch (Exception excp)
                {
                    return false;
                }
                
            }
        }

        static string _fileNameDefault = string.Empty;
        public static string FileNameDefault
        {
            get
            {
                // The name is fixed on first use and then reused, so every default append in this
                // process run goes to one file, e.g. "2024-03-05_14_07_09.xml".
                if (string.IsNullOrEmpty(_fileNameDefault))
                {
                    _fileNameDefault = DateTime.Now.ToString("yyyy-MM-dd_HH_mm_ss") + ".xml";
                }
                return _fileNameDefault;
            }
        }
        /// <summary>
        /// Funkce nacte benchmark soubor a vraci nacteny xml jako xmlove nacteny dokument.
        /// </summary>
        /// <param name="fileName">Plna cesta</param>
        /// <returns></returns>
        public static XmlDocument OpenAsXml(string fileName)
        {
            // The log file holds bare value elements with no single root, so its text is wrapped
            // in a ProcessController element to parse as one document.
            XmlDocument doc_all_p = new XmlDocument();
            XmlNode processControllerNode = doc_all_p.AppendChild(doc_all_p.CreateElement("ProcessController"));

            String str_welder_p = "";

            StreamReader sr_p = File.OpenText(fileName);
            str_welder_p = sr_p.ReadToEnd();
            sr_p.Close();
            // Setting InnerXml parses the text; a malformed or half-written entry throws here.
            processControllerNode.InnerXml = str_welder_p;
            return doc_all_p;
        }

        public static void AppendValueToFile(string fileName, ProcessValue processValue)
        {
            // Checked before any file access, so a disabled controller never creates or touches
            // the file.
            if (!IsProcessControllerEnabled)
            {
                return;
            }
            try
            {
                // Each call adds one self-contained element and line, so the file grows by
                // appending only.
                File.AppendAllText(fileName,processValue.GetAsXmlString());
            }
            catch (Exception ex)
            {
                //przthrova to ale pokud je to v nejakem systemu citlivem tak to jsou stovky vyjimek ktere jsou stejne o nicem.
            }            
        }

        /// <summary>
        /// Funkce prida zaznam do vychoziho souboru.
        /// </summary>
        public static void AppendValueToFile(ProcessValue processValue)
        {
            if (!IsProcessControllerEnabled)
            {
                return;
            }            
            // Relative name, so the file lands in the current working directory.
            string fileName = FileNameDefault;
            try
            {
                File.AppendAllText(fileName, processValue.GetAsXmlString());
            }
            catch (Exception ex)
            { 
                //potlac to, tady to muze spadnout kdykoliv clovek zrovna tou apliukaci dela backup
            }
        }
    }
}
