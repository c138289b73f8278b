[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#", IncludeInSchema = false)]
public enum ItemsChoiceType1 {

    [global::System.Xml.Serialization.XmlEnumAttribute("##any:")]
    Item,

    PGPKeyID,

    PGPKeyPacket,
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2001/04/xmlenc#", IncludeInSchema = false)]
public enum ItemsChoiceType3 {

    DataReference,

    KeyReference,
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#", IncludeInSchema = false)]
public enum ItemsChoiceType {

    [global::System.Xml.Serialization.XmlEnumAttribute("##any:")]
    Item,

    X509CRL,

    X509Certificate,

    X509IssuerSerial,

    X509SKI,

    X509SubjectName,
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#", IncludeInSchema = false)]
public enum ItemsChoiceType2 {

    [global::System.Xml.Serialization.XmlEnumAttribute("##any:")]
    Item,

    KeyName,

    KeyValue,

    MgmtData,

    PGPData,

    RetrievalMethod,

    SPKIData,

    X509Data,
}
