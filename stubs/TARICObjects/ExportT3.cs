// Stands in for TARICObjects_ExportT3 (the vendor's T3 export request schema classes): the fields the
// callers fill.
using System;

namespace TARICObjects_ExportT3
{
    public class EXPORTT3
    {
        public EXPORTT3HEAD HEAD { get; set; }

        [System.Xml.Serialization.XmlElement("GOODS")]
        public EXPORTT3GOODS[] GOODS { get; set; }
    }

    public class EXPORTT3HEAD
    {
        public DateTime? AB { get; set; }
        public string P17 { get; set; }
    }

    public class EXPORTT3GOODS
    {
        public string P32 { get; set; }
        public string P33 { get; set; }

        [System.Xml.Serialization.XmlElement("P33AC")]
        public string[] P33AC { get; set; }

        public decimal? P38 { get; set; }

        [System.Xml.Serialization.XmlElement("P31")]
        public EXPORTT3GOODSQUANT[] P31 { get; set; }
    }

    public class EXPORTT3GOODSQUANT
    {
        public string UNIT { get; set; }
        public decimal AMOUNT { get; set; }
    }
}
