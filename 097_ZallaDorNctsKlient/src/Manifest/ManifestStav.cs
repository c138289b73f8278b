using System.ComponentModel;
using ZallaDor.Common;
using System.Xml.Xsl;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient.Manifest
{   
    /// <summary>
    /// Stary is pinned at -1, so Nespecifikovano is 0 and the following members count up from
    /// there; inserting a member in the middle shifts every later value.
    /// </summary>
    public enum ManifestStav
    {
        [Description("Kopie starého")]
        Stary = -1,
        [Description("Nespecifikováno")]
        Nespecifikovano,
        [Description("Pořizováno")]
        Porizovano,
        [Description("Odesláno")]
        Odeslano,
        [Description("Přijato")]
        Prijato,
        [Description("Odlet povolen")]
        Propusteno,
        [Description("Odlet odesláno")]
        OdletOdeslano,
        [Description("Odlet ukončen")]
        OdletPrijato,
        [Description("Odlet nepovolen")]
        OdletNepovolen,
        [Description("Navrženo storno")]
        ZruseniOdeslano,
        [Description("Zrušeno")]
        Zruseno,
        [Description("Opravováno")]
        Opravovano,
    }
}
