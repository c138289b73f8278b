namespace ZallaDor.Ncts.Klient {

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#", IncludeInSchema = false)]
    public enum ItemChoiceType {

        PGPKeyID,

        PGPKeyPacket,

        [global::System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
    }

    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#", IncludeInSchema = false)]
    public enum ItemsChoiceType {

        X509IssuerSerial,

        X509Certificate,

        X509SubjectName,

        X509SKI,

        X509CRL,

        [global::System.Xml.Serialization.XmlEnumAttribute("##any:")]
        Item,
    }
}
