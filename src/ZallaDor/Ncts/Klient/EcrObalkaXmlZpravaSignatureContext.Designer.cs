namespace ZallaDor.Ncts.Klient {
    
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0")]
    public enum EcrObalkaXmlZpravaSignatureContext {
        
        envelope,
        
        datacontent,
    }
}
