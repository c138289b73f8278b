/*
 * XML-serializable record of a published application version, filled by AppVersionHelper from the
 * server reply; IsNewVersion parses Version as System.Version.
 */
using System;
using System.Xml.Serialization;

namespace ZallaDor.Common
{
    [XmlRoot(ElementName = "AppVersion")]
    public class AppVersion
    {
        [XmlElement(ElementName = "Id")]
        public int Id { get; set; }
        [XmlElement(ElementName = "Name")]
        public string Name { get; set; }
        [XmlElement(ElementName = "Version")]
        public string Version { get; set; }
        [XmlElement(ElementName = "DownloadUrl")]
        public string DownloadUrl { get; set; }
    }
}
