// Stands in for SecureBlackbox's units SBXMLSec, SBXMLTransform and SBXMLUtils (references, transforms,
// key info and id look-ups of XML signing and encryption), over System.Security.Cryptography.Xml.
// The algorithm codes are those the callers set: digest 3 = SHA-256 (else SHA-1).
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using SBXMLCore;

namespace SBXMLSec
{
    public static class __Global
    {
        private static readonly TElRDNDescriptorMap map = new TElRDNDescriptorMap();

        /// <summary>The names written for attribute OIDs of distinguished names.</summary>
        public static TElRDNDescriptorMap RDNDescriptorMap()
        {
            return map;
        }

        internal static string DigestUrl(int digestMethod)
        {
            // Every code other than 3 falls back to SHA-1 in this stub, whereas SecureBlackbox
            // gives its other digest methods, such as SHA-384 and SHA-512, their own algorithm.
            return digestMethod == 3 ? "http://www.w3.org/2001/04/xmlenc#sha256" : SignedXml.XmlDsigSHA1Url;
        }

        internal static HashAlgorithm DigestAlgorithm(int digestMethod)
        {
            return digestMethod == 3 ? (HashAlgorithm)SHA256.Create() : SHA1.Create();
        }
    }

    public class TElRDNDescriptorMap
    {
        private readonly Dictionary<string, string> names = new Dictionary<string, string>();

        public void Add(string oid, string name)
        {
            names[oid] = name;
        }

        /// <summary>The distinguished name with the mapped OIDs written under their names.</summary>
        internal string Format(X500DistinguishedName dn)
        {
            string text = dn.Name;
            foreach (KeyValuePair<string, string> entry in names)
                text = text.Replace("OID." + entry.Key + "=", entry.Value + "=");
            return text;
        }
    }

    /// <summary>What the data of an EncryptedData element was: XML content (an element or its content) or other data.</summary>
    public enum TSBSecurityElement
    {
        SBXSEContent = 0,
        SBXSEData = 1
    }

    public class TElXMLReference
    {
        public int DigestMethod { get; set; }
        public string ID { get; set; }
        public string URI { get; set; }
        public TElXMLDOMNode URINode { get; set; }
        public SBXMLTransform.TElXMLTransformChain TransformChain { get; } = new SBXMLTransform.TElXMLTransformChain();

        internal Reference ToReference()
        {
            var reference = new Reference(URI ?? "");
            if (!string.IsNullOrEmpty(ID)) reference.Id = ID;
            reference.DigestMethod = __Global.DigestUrl(DigestMethod);
            foreach (SBXMLTransform.TElXMLTransform transform in TransformChain)
                reference.AddTransform(transform.Create());
            return reference;
        }
    }

    public class TElXMLReferenceList
    {
        private readonly List<TElXMLReference> references = new List<TElXMLReference>();

        public int Count
        {
            get { return references.Count; }
        }

        public void Add(TElXMLReference reference)
        {
            references.Add(reference);
        }

        public TElXMLReference get_Reference(int index)
        {
            return references[index];
        }
    }

    public abstract class TElXMLKeyInfoData : IDisposable
    {
        public void Dispose()
        {
        }
    }

    /// <summary>A certificate for key info: written as X509Data (and KeyValue), its private key used to decrypt.</summary>
    public class TElXMLKeyInfoX509Data : TElXMLKeyInfoData
    {
        internal const int IssuerSerial = 1, SubjectName = 2, Certificate_ = 8;

        /// <summary>
        /// ownCertificate is ignored in this stub; in SecureBlackbox it decides whether this object
        /// takes ownership of the certificate and frees it along with itself.
        /// </summary>
        public TElXMLKeyInfoX509Data(bool ownCertificate)
        {
        }

        public SBX509.TElX509Certificate Certificate { get; set; }
        public bool IncludeKeyValue { get; set; } = true;

        /// <summary>What X509Data carries: 1 issuer and serial, 2 subject name, 8 the certificate.</summary>
        public int IncludeDataParams { get; set; } = IssuerSerial | SubjectName | Certificate_;

        internal void AddTo(KeyInfo keyInfo, XmlDocument document)
        {
            X509Certificate2 certificate = Certificate.Certificate;
            const string ds = SignedXml.XmlDsigNamespaceUrl;
            XmlElement data = document.CreateElement("X509Data", ds);
            if ((IncludeDataParams & IssuerSerial) != 0)
            {
                XmlElement issuerSerial = document.CreateElement("X509IssuerSerial", ds);
                issuerSerial.AppendChild(document.CreateElement("X509IssuerName", ds)).InnerText = __Global.RDNDescriptorMap().Format(certificate.IssuerName);
                issuerSerial.AppendChild(document.CreateElement("X509SerialNumber", ds)).InnerText = DecimalSerial(Certificate);
                data.AppendChild(issuerSerial);
            }
            if ((IncludeDataParams & SubjectName) != 0)
                data.AppendChild(document.CreateElement("X509SubjectName", ds)).InnerText = __Global.RDNDescriptorMap().Format(certificate.SubjectName);
            if ((IncludeDataParams & Certificate_) != 0)
                data.AppendChild(document.CreateElement("X509Certificate", ds)).InnerText = Convert.ToBase64String(certificate.RawData);
            keyInfo.AddClause(new KeyInfoNode(data));
            if (IncludeKeyValue)
                keyInfo.AddClause(new RSAKeyValue(certificate.GetRSAPublicKey()));
        }

        internal static string DecimalSerial(SBX509.TElX509Certificate certificate)
        {
            byte[] serial = certificate.Certificate.GetSerialNumber();
            Array.Resize(ref serial, serial.Length + 1);
            return new BigInteger(serial).ToString();
        }
    }

    public class TElXMLKeyInfoSymmetricData : TElXMLKeyInfoData
    {
        /// <summary>
        /// ownKey is ignored in this stub; in SecureBlackbox it decides whether this object takes
        /// ownership of its key and frees it along with itself.
        /// </summary>
        public TElXMLKeyInfoSymmetricData(bool ownKey)
        {
        }

        public TElXMLSymmetricKey Key { get; } = new TElXMLSymmetricKey();
    }

    public class TElXMLSymmetricKey
    {
        internal byte[] Value;
        internal byte[] IV;

        public void Generate(int bits)
        {
            Value = Random(bits);
        }

        public void GenerateIV(int bits)
        {
            IV = Random(bits);
        }

        private static byte[] Random(int bits)
        {
            var bytes = new byte[bits / 8];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(bytes);
            return bytes;
        }
    }
}

namespace SBXMLTransform
{
    public abstract class TElXMLTransform
    {
        internal abstract Transform Create();
    }

    public class TElXMLEnvelopedSignatureTransform : TElXMLTransform
    {
        internal override Transform Create()
        {
            return new XmlDsigEnvelopedSignatureTransform();
        }
    }

    public class TElXMLC14NTransform : TElXMLTransform
    {
        internal override Transform Create()
        {
            return new XmlDsigC14NTransform();
        }
    }

    public class TElXMLTransformChain : List<TElXMLTransform>
    {
    }
}

namespace SBXMLUtils
{
    public static class __Global
    {
        /// <summary>"#id" gives "id"; a URI that names no element of this document gives "".</summary>
        public static string ExtractIdFromLocalURI(string uri)
        {
            return uri != null && uri.StartsWith("#") ? uri.Substring(1) : "";
        }

        public static TElXMLDOMElement FindElementById(TElXMLDOMElement root, string id)
        {
            XmlElement found = TElXMLDOMElement.FindById(root.Element, id);
            return found == null ? null : new TElXMLDOMElement(found);
        }
    }
}
