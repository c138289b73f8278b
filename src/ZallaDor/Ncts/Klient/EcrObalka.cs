// The ECR envelopes (2.0 "EcrObalka" and 3.0 "EcrEnvelope") as PřijetíZprávy deserializes them from the files in
// DirFromVAN: the elements and attributes it reads, beside the SignatureContext enums of the same schemas.
using System.Xml.Serialization;

[XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0")]
[XmlRoot("EcrEnvelope", Namespace = "http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0", IsNullable = false)]
public partial class ECRGate_EcrEnvelope
{
    /// <summary>
    /// Header's class has no members, so XmlSerializer only needs the element to be present and
    /// ignores any content inside it.
    /// </summary>
    public ECRGate_EcrEnvelope_Header Header { get; set; }

    public ECRGate_EcrEnvelope_MessageMetadata MessageMetadata { get; set; }

    /// <summary>
    /// The attribute names each child element Participant; when the Participants element is absent
    /// the property stays null rather than becoming an empty array, so readers need a null check.
    /// </summary>
    [XmlArrayItem("Participant", IsNullable = false)]
    public ECRGate_EcrEnvelope_Participant[] Participants { get; set; }

    /// <summary>
    /// Error stays null when the envelope has no Error element, so a null test tells a fault
    /// envelope from a normal one.
    /// </summary>
    public ECRGate_EcrEnvelope_Error Error { get; set; }
}

[XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0")]
public partial class ECRGate_EcrEnvelope_Header
{
}

[XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0")]
public partial class ECRGate_EcrEnvelope_MessageMetadata
{
    /// <summary>
    /// An attribute missing from the XML leaves the matching string property null.
    /// </summary>
    [XmlAttribute]
    public string Type { get; set; }

    [XmlAttribute]
    public string PrimaryID { get; set; }

    [XmlAttribute]
    public string SecondaryID { get; set; }
}

[XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0")]
public partial class ECRGate_EcrEnvelope_Participant
{
    [XmlAttribute]
    public string Role { get; set; }

    [XmlAttribute]
    public string ScenarioGuid { get; set; }
}

[XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0")]
public partial class ECRGate_EcrEnvelope_Error
{
    /// <summary>
    /// Code is an int, so a missing attribute reads as 0, and non-numeric text makes
    /// deserialization throw instead of giving a string.
    /// </summary>
    [XmlAttribute]
    public int Code { get; set; }

    [XmlAttribute]
    public string Type { get; set; }

    [XmlAttribute]
    public string Description { get; set; }
}

namespace ZallaDor.Ncts.Klient
{
    [XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0")]
    [XmlRoot("EcrObalka", Namespace = "http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0", IsNullable = false)]
    public partial class EcrObalka
    {
        /// <summary>
        /// The 2.0 envelope mirrors the 3.0 one: Hlavicka for Header, Zprava for MessageMetadata,
        /// Ucastnici for Participants and Chyba for Error; each version has its own namespace, so a
        /// file in one version does not deserialize as the other.
        /// </summary>
        public EcrObalkaHlavicka Hlavicka { get; set; }

        public EcrObalkaZprava Zprava { get; set; }

        /// <summary>
        /// The child elements are named Ucastnik; as with Participants, the array stays null when
        /// the wrapper element is absent.
        /// </summary>
        [XmlArrayItem("Ucastnik", IsNullable = false)]
        public EcrObalkaUcastnik[] Ucastnici { get; set; }

        /// <summary>
        /// Unlike Error in 3.0, Chyba keeps its details one level down in PopisChyby, so reading
        /// the code means going through Chyba.PopisChyby, and either level may be null.
        /// </summary>
        public EcrObalkaChyba Chyba { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0")]
    public partial class EcrObalkaHlavicka
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0")]
    public partial class EcrObalkaZprava
    {
        [XmlAttribute]
        public string Typ { get; set; }

        [XmlAttribute]
        public string HlavniID { get; set; }

        [XmlAttribute]
        public string VedlejsiID { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0")]
    public partial class EcrObalkaUcastnik
    {
        [XmlAttribute]
        public string Role { get; set; }

        /// <summary>
        /// GuidScenare is kept as a string; nothing here parses it as a Guid, so any check on its
        /// format is left to the code that reads it.
        /// </summary>
        [XmlAttribute]
        public string GuidScenare { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0")]
    public partial class EcrObalkaChyba
    {
        public EcrObalkaChybaPopisChyby PopisChyby { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0")]
    public partial class EcrObalkaChybaPopisChyby
    {
        /// <summary>
        /// Kod is an int: a missing attribute reads as 0, and non-numeric text makes
        /// deserialization fail.
        /// </summary>
        [XmlAttribute]
        public int Kod { get; set; }

        [XmlAttribute]
        public string TypChyby { get; set; }

        /// <summary>
        /// Popis and Detail are read as child elements, not attributes, unlike the attribute-only
        /// Description of the 3.0 Error.
        /// </summary>
        public string Popis { get; set; }

        public string Detail { get; set; }
    }
}
