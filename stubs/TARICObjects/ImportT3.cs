// Stands in for TARICObjects_ImportT3 (the vendor's T3 import request schema classes): the fields the
// callers fill, serialized under the element names the classes carry.
using System;

namespace TARICObjects_ImportT3
{
    public class IMPORTT3
    {
        public IMPORTT3HEAD HEAD { get; set; }

        [System.Xml.Serialization.XmlElement("GOODS")]
        public IMPORTT3GOODS[] GOODS { get; set; }
    }

    public class IMPORTT3HEAD
    {
        public IMPORTT3HEADSADTYPE SADTYPE { get; set; }
        public DateTime? AB { get; set; }
        public bool P14VAT { get; set; }
    }

    public enum IMPORTT3HEADSADTYPE
    {
        [System.Xml.Serialization.XmlEnum("1")] Item1,
        Export,
        PosărÎntr
    }

    public class IMPORTT3GOODS
    {
        public string P32 { get; set; }
        public DateTime? CALCDATE { get; set; }
        public string P15 { get; set; }
        public string P33 { get; set; }

        [System.Xml.Serialization.XmlElement("P33AC")]
        public string[] P33AC { get; set; }

        public string P34 { get; set; }
        public string P36 { get; set; }
        public decimal? P38 { get; set; }
        public IMPORTT3GOODSQUOTA QUOTA { get; set; }

        [System.Xml.Serialization.XmlElement("P31")]
        public IMPORTT3GOODSQUANT[] P31 { get; set; }

        public IMPORTT3GOODSP47 P47 { get; set; }
    }

    public class IMPORTT3GOODSQUOTA
    {
        public string P39 { get; set; }
        public string UNIT { get; set; }
        public string QUAL { get; set; }
    }

    public class IMPORTT3GOODSQUANT
    {
        public string UNIT { get; set; }
        public decimal AMOUNT { get; set; }
        public string EXCISEAC { get; set; }
    }

    public class IMPORTT3GOODSP47
    {
        public string CUSTVAL { get; set; }
        public string P44VAT { get; set; }
        public string CIFPRICE { get; set; }
    }
}
