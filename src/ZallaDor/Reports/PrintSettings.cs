/*
 * Holds a report's printer settings, margins, paper kind and orientation, and stores them as an
 * XML file. Save uses the generic serializer helper to turn the object into an XElement, and Load
 * reads the file back through the same helper. Save writes nothing when no printer settings are
 * set, and Load returns null rather than throwing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using ZallaDor.Common;
using System.Drawing.Printing;
using System.Xml.Linq;
using System.IO;


namespace ZallaDor.Reports
{
    [XmlRoot("PrintSettings")]
    public class PrintSettings
    {
        [XmlElement("PrinterSettings")]
        public PrinterSettings ReportPrinterSettings { get; set; }
        [XmlElement("Margins")]
        public Margins ReportMargins { get; set; }
        [XmlElement("PaperKind")]
        public PaperKind ReportPaperKind { get; set; }
        [XmlElement("Landscape")]
        public bool ReportLandscape { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the instance during
        /// Load.
        /// </summary>
        public PrintSettings()
        {
            
        }
        public void Save(string fileName)
        {
            // Pokud jsou nastavení nastavená na null - neuka¨ladaj
            if (ReportPrinterSettings == null) return;
            
            // uloží je do reports places
            string directory = Path.GetDirectoryName(fileName);
            // Creates a missing target folder first; a bare file name has no directory part and
            // skips this step.
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            // Nastaví tiskárnu na tisk do souboru
            try
            {
                // An empty print file name is replaced by a fixed default path, and if reading the
                // property throws, the catch assigns the same default.
                if (String.IsNullOrEmpty(this.ReportPrinterSettings.PrintFileName)) ReportPrinterSettings.PrintFileName = "C:/print.prn";
            }
            catch (Exception)
            {
                ReportPrinterSettings.PrintFileName = "C:/print.prn";
            }
            
            // uloží objekt do xml
            XElement xml;
            // The object goes through a MemoryStream into an XElement, which is then written to
            // the file.
            PostLineSerizalizeHelper<PrintSettings> ser = new PostLineSerizalizeHelper<PrintSettings>();
            ser.Serialize(out xml, this);
            
            // uloží do souboru    
            xml.Save(fileName);
        }

        /// <summary>
        /// A missing file, unreadable XML or a deserialization error all yield null, so callers
        /// must handle a null result.
        /// </summary>
        public static PrintSettings Load(string fileName)
        {
            if (File.Exists(fileName))
            {
                // vytvoří xml dokument    
                
                try
                {
                    XElement el = XElement.Load(fileName);
                    PostLineSerizalizeHelper<PrintSettings> ser = new PostLineSerizalizeHelper<PrintSettings>();
                    PrintSettings settings = ser.Deserialize(el);
                    return settings;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
