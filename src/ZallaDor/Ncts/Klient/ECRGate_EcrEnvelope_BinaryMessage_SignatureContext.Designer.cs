[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0")]
public enum ECRGate_EcrEnvelope_BinaryMessage_SignatureContext {
    
    envelope,
    
    datacontent,
}
