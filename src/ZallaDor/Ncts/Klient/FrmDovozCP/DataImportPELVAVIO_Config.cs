/*
 * Reads and writes database connection settings and a search-day limit as add key/value entries
 * under appSettings in DataImportPELVAVIO.dll.config in the application start folder. Load and
 * Save each open the file again, so no XML is kept between calls. Save creates any missing entry
 * before writing it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    /// <summary>
    /// Each public field matches one appSettings key of the same name, and Load and Save copy these
    /// fields to and from the file.
    /// </summary>
    class DataImportPELVAVIO_Config
    {
        public string DbSource;
        public string DbName;
        public string DbUserId;
        public string DbPassword;
        public bool DbPasswordEncrypted;
        public double maxDaysSearchLimit;

        /// <summary>
        /// Finds the add element whose key matches and returns its value attribute, or an empty
        /// string when no such element exists.
        /// </summary>
        private string GetNodeValue(ref XmlDocument configXml, string elementName)
        {
            XmlNode nd;
            string Retour;

            nd = configXml.DocumentElement.SelectSingleNode("appSettings/add[@key='" + elementName + "']");
            if (nd != null)
            {
                Retour = nd.Attributes["value"].Value;
                if (Retour != null)
                    return Retour;
                else
                    return string.Empty;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Appends a new add element to the existing appSettings node; its value is only a
        /// placeholder, because Save overwrites it right after.
        /// </summary>
        private XmlNode AddNode(ref XmlDocument configXml, string elementName)
        {
            XmlElement NewElement;
            XmlNode elem;
            XmlAttribute attr;

            NewElement = configXml.CreateElement("add");
            attr = configXml.CreateAttribute("key");
            attr.Value = elementName;
            NewElement.Attributes.Append(attr);
            attr = configXml.CreateAttribute("value");
            attr.Value = elementName;
            NewElement.Attributes.Append(attr);

            elem = configXml.DocumentElement.SelectSingleNode("appSettings");

            return elem.AppendChild(NewElement);
        }

        /// <summary>
        /// Returns the existing entry for the key, or creates one, so Save can always assign its
        /// value attribute.
        /// </summary>
        private XmlNode GetNode(ref XmlDocument configXml, string elementName)
        {
            XmlNode nd;

            nd = configXml.DocumentElement.SelectSingleNode("appSettings/add[@key='" + elementName + "']");
            if (nd == null)
                nd = AddNode(ref configXml, elementName);

            return nd;
        }

        public void Load()
        {
            XmlDocument configXml = new XmlDocument();
            configXml.Load(Path.Combine(Application.StartupPath, "DataImportPELVAVIO.dll.config"));

            DbSource = GetNodeValue(ref configXml, "DbSource");
            DbName = GetNodeValue(ref configXml, "DbName");
            DbUserId = GetNodeValue(ref configXml, "DbUserId");
            DbPassword = GetNodeValue(ref configXml, "DbPassword");
            // The comparison ignores case, so the True that Save writes reads back as true.
            DbPasswordEncrypted = (GetNodeValue(ref configXml, "DbPasswordEncrypted").ToUpper() == "TRUE");
            maxDaysSearchLimit = Convert.ToDouble(GetNodeValue(ref configXml, "maxDaysSearchLimit"));
        }
        /// <summary>
        /// Needs every string field set, since each is written through ToString.
        /// </summary>
        public void Save()
        {
            XmlDocument configXml = new XmlDocument();
            configXml.Load(Path.Combine(Application.StartupPath, "DataImportPELVAVIO.dll.config"));

            GetNode(ref configXml, "DbSource").Attributes["value"].Value = DbSource.ToString();
            GetNode(ref configXml, "DbName").Attributes["value"].Value = DbName.ToString();
            GetNode(ref configXml, "DbUserId").Attributes["value"].Value = DbUserId.ToString();
            GetNode(ref configXml, "DbPassword").Attributes["value"].Value = DbPassword.ToString();
            GetNode(ref configXml, "DbPasswordEncrypted").Attributes["value"].Value = DbPasswordEncrypted.ToString();
            GetNode(ref configXml, "maxDaysSearchLimit").Attributes["value"].Value = maxDaysSearchLimit.ToString();
            configXml.Save(Path.Combine(Application.StartupPath, "DataImportPELVAVIO.dll.config"));
        }

        
    }
}
