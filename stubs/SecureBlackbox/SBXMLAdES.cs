// Stands in for SecureBlackbox's units SBXMLAdES and SBXMLAdESIntf (XAdES signing properties): the
// signing time, signing certificate and data object formats, written as XAdES 1.3.2 QualifyingProperties
// that the signature covers through a reference of type SignedProperties.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace SBXMLAdES
{
    public class TElXMLDataObjectFormat
    {
        public TElXMLDataObjectFormat(int xadesVersion)
        {
        }

        public string MimeType { get; set; }
        public string ObjectReference { get; set; }
    }

    public class TElXAdESQualifyingProperties
    {
        public TElXAdESSignedProperties SignedProperties { get; } = new TElXAdESSignedProperties();
    }

    public class TElXAdESSignedProperties
    {
        public TElXAdESSignedSignatureProperties SignedSignatureProperties { get; } = new TElXAdESSignedSignatureProperties();
        public TElXAdESSignedDataObjectProperties SignedDataObjectProperties { get; } = new TElXAdESSignedDataObjectProperties();
    }

    public class TElXAdESSignedSignatureProperties
    {
        public DateTime SignedTimeUTC { get; set; }
        public TElXAdESSigningCertificate SigningCertificate { get; } = new TElXAdESSigningCertificate();
    }

    public class TElXAdESSigningCertificate
    {
        internal readonly List<KeyValuePair<SBX509.TElX509Certificate, int>> Certificates = new List<KeyValuePair<SBX509.TElX509Certificate, int>>();

        /// <summary>Names a signing certificate by its digest (digestMethod as in references) and its issuer and serial.</summary>
        public void AddCertificate(SBX509.TElX509Certificate certificate, int digestMethod, int issuerSerialDigestMethod)
        {
            Certificates.Add(new KeyValuePair<SBX509.TElX509Certificate, int>(certificate, digestMethod));
        }
    }

    public class TElXAdESSignedDataObjectProperties
    {
        public List<TElXMLDataObjectFormat> DataObjectFormats { get; } = new List<TElXMLDataObjectFormat>();
    }
}

namespace SBXMLAdESIntf
{
    using SBXMLAdES;

    public class TElXAdESSigner : IDisposable
    {
        internal const string XadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";

        /// <summary>
        /// XAdESVersion is kept but never read: Build always writes the 1.3.2 namespace, whereas
        /// SecureBlackbox writes the namespace of the version set here.
        /// </summary>
        public int XAdESVersion { get; set; }
        public TElXAdESQualifyingProperties QualifyingProperties { get; private set; } = new TElXAdESQualifyingProperties();

        /// <summary>Starts new properties for a signature of the given XAdES form.</summary>
        public void Generate(int form)
        {
            QualifyingProperties = new TElXAdESQualifyingProperties();
        }

        /// <summary>The QualifyingProperties element for the signature signatureId; its SignedProperties carry signedPropertiesId.</summary>
        internal XmlElement Build(XmlDocument document, string signatureId, string signedPropertiesId)
        {
            const string ds = SignedXml.XmlDsigNamespaceUrl;
            XmlElement qualifying = Element(document, "QualifyingProperties");
            qualifying.SetAttribute("Target", "#" + signatureId);
            XmlElement signedProperties = Element(document, "SignedProperties");
            // Both prefixes are declared here, so the exclusive canonical form is the same in and out of the signature.
            signedProperties.SetAttribute("xmlns:xades", XadesNamespace);
            signedProperties.SetAttribute("xmlns:ds", ds);
            signedProperties.SetAttribute("Id", signedPropertiesId);
            qualifying.AppendChild(signedProperties);

            TElXAdESSignedSignatureProperties signatureProperties = QualifyingProperties.SignedProperties.SignedSignatureProperties;
            XmlElement signatureElement = (XmlElement)signedProperties.AppendChild(Element(document, "SignedSignatureProperties"));
            signatureElement.AppendChild(Element(document, "SigningTime")).InnerText = signatureProperties.SignedTimeUTC.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
            XmlElement signingCertificate = (XmlElement)signatureElement.AppendChild(Element(document, "SigningCertificate"));
            foreach (var entry in signatureProperties.SigningCertificate.Certificates)
            {
                XmlElement cert = (XmlElement)signingCertificate.AppendChild(Element(document, "Cert"));
                XmlElement digest = (XmlElement)cert.AppendChild(Element(document, "CertDigest"));
                XmlElement method = (XmlElement)digest.AppendChild(document.CreateElement("ds", "DigestMethod", ds));
                method.SetAttribute("Algorithm", SBXMLSec.__Global.DigestUrl(entry.Value));
                using (HashAlgorithm hash = SBXMLSec.__Global.DigestAlgorithm(entry.Value))
                    digest.AppendChild(document.CreateElement("ds", "DigestValue", ds)).InnerText = Convert.ToBase64String(hash.ComputeHash(entry.Key.Certificate.RawData));
                XmlElement issuerSerial = (XmlElement)cert.AppendChild(Element(document, "IssuerSerial"));
                issuerSerial.AppendChild(document.CreateElement("ds", "X509IssuerName", ds)).InnerText = SBXMLSec.__Global.RDNDescriptorMap().Format(entry.Key.Certificate.IssuerName);
                issuerSerial.AppendChild(document.CreateElement("ds", "X509SerialNumber", ds)).InnerText = SBXMLSec.TElXMLKeyInfoX509Data.DecimalSerial(entry.Key);
            }

            XmlElement dataObjects = (XmlElement)signedProperties.AppendChild(Element(document, "SignedDataObjectProperties"));
            foreach (TElXMLDataObjectFormat format in QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats)
            {
                XmlElement formatElement = (XmlElement)dataObjects.AppendChild(Element(document, "DataObjectFormat"));
                formatElement.SetAttribute("ObjectReference", format.ObjectReference);
                formatElement.AppendChild(Element(document, "MimeType")).InnerText = format.MimeType;
            }
            return qualifying;
        }

        private static XmlElement Element(XmlDocument document, string name)
        {
            return document.CreateElement("xades", name, XadesNamespace);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Checks nothing of its own: the signature check covers the signed properties through their reference.</summary>
    public class TElXAdESVerifier : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
