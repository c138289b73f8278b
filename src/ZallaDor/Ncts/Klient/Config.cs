using System;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// This is a read-only view of the appSettings values in an XML configuration file, loaded once
    /// in the constructor.
    /// </summary>
    public class Config
    {
        System.Xml.XmlDocument cfg;
        public string this[string idx]
        {
            get
            {
                // The key is placed into the XPath text as it is; a missing key returns null, not
                // an empty string.
                var xmlNode = cfg.SelectSingleNode("/configuration/appSettings/add[@key='" + idx + "']/@value");
                return xmlNode == null ? null : xmlNode.Value;
            }
        }

        public Config(string KonfiguračníSoubor)
        {
            cfg = new System.Xml.XmlDocument();
            try
            {
                cfg.Load(KonfiguračníSoubor);
            }
            catch
            {
                Log.Write("Nepodařilo se načíst konfigurační soubor.");
                // Any load failure is logged and replaced by an ApplicationException, so the
                // original cause is not passed on.
                throw new ApplicationException("Nepodařilo se načíst konfigurační soubor.");
            }
        }
    }
}
