// Stands in for SecureBlackbox's unit SBXMLSig (XML signing and signature checking): enveloped RSA
// signatures made and checked with System.Security.Cryptography.Xml.SignedXml. Codes as the callers set
// them: signature method 3 = RSA-SHA256 (else RSA-SHA1), canonicalization 1 = C14N, signature type 4 =
// enveloped (the signature is put into the node given to Save).
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using SBXMLCore;
using SBXMLSec;

namespace SBXMLSig
{
    public class TElXMLSignedInfo
    {
        /// <summary>The reference to the XAdES signed properties.</summary>
        public TElXMLReference SigPropRef { get; } = new TElXMLReference { DigestMethod = 3 };
    }

    public class TElXMLSignature
    {
        public TElXMLSignedInfo SignedInfo { get; } = new TElXMLSignedInfo();
    }

    /// <summary>SignedXml that also finds the XAdES signed properties before they stand in the document.</summary>
    internal class XadesSignedXml : SignedXml
    {
        internal XmlElement Properties;

        public XadesSignedXml(XmlDocument document) : base(document)
        {
        }

        public XadesSignedXml(XmlElement element) : base(element)
        {
        }

        public override XmlElement GetIdElement(XmlDocument document, string idValue)
        {
            XmlElement found = base.GetIdElement(document, idValue);
            if (found == null && Properties != null) found = TElXMLDOMElement.FindById(Properties, idValue);
            return found;
        }
    }

    public class TElXMLSigner : IDisposable
    {
        public int SignatureType { get; set; }
        public int CanonicalizationMethod { get; set; }
        public int SignatureMethodType { get; set; }
        public int SignatureMethod { get; set; }
        public bool IncludeKey { get; set; }
        public TElXMLReferenceList References { get; set; }
        public TElXMLKeyInfoData KeyData { get; set; }
        public SBXMLAdESIntf.TElXAdESSigner XAdESProcessor { get; set; }
        public TElXMLSignature Signature { get; } = new TElXMLSignature();

        /// <summary>The digests are computed over the document as it stands when the signature is saved.</summary>
        public void UpdateReferencesDigest()
        {
        }

        /// <summary>
        /// Sign is empty in this stub, unlike SecureBlackbox, where it computes the signature. Here
        /// all signing happens in Save.
        /// </summary>
        public void Sign()
        {
        }

        public void GenerateSignature()
        {
        }

        /// <summary>Signs and puts the Signature element as the last child of node.</summary>
        public void Save(ref TElXMLDOMNode node)
        {
            XmlElement target = (XmlElement)node.Node;
            XmlDocument document = target.OwnerDocument;
            TElXMLKeyInfoX509Data keyData = (TElXMLKeyInfoX509Data)KeyData;
            X509Certificate2 certificate = keyData.Certificate.Certificate;

            var signed = new XadesSignedXml(target);
            signed.SigningKey = certificate.GetRSAPrivateKey();
            // CanonicalizationMethod and SignatureType are never read. This stub always makes an
            // enveloped signature with inclusive C14N, whereas SecureBlackbox uses the values that
            // were set.
            signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
            signed.SignedInfo.SignatureMethod = SignatureMethod == 3
                ? "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256"
                : SignedXml.XmlDsigRSASHA1Url;
            for (int i = 0; i < References.Count; i++)
                signed.AddReference(References.get_Reference(i).ToReference());

            if (XAdESProcessor != null)
            {
                string id = Guid.NewGuid().ToString("N");
                signed.Signature.Id = "Signature-" + id;
                signed.Properties = XAdESProcessor.Build(document, signed.Signature.Id, "SignedProperties-" + id);
                XmlElement holder = document.CreateElement("Object", SignedXml.XmlDsigNamespaceUrl);
                holder.AppendChild(signed.Properties);
                var properties = new DataObject();
                properties.Data = holder.ChildNodes;
                signed.AddObject(properties);
                Reference reference = new Reference("#SignedProperties-" + id);
                reference.Type = "http://uri.etsi.org/01903#SignedProperties";
                reference.DigestMethod = SBXMLSec.__Global.DigestUrl(Signature.SignedInfo.SigPropRef.DigestMethod);
                reference.AddTransform(new XmlDsigExcC14NTransform());
                signed.AddReference(reference);
            }

            if (IncludeKey)
            {
                var keyInfo = new KeyInfo();
                keyData.AddTo(keyInfo, document);
                signed.KeyInfo = keyInfo;
            }

            signed.ComputeSignature();
            target.AppendChild(document.ImportNode(signed.GetXml(), true));
        }

        public void Dispose()
        {
        }
    }

    public class TElXMLVerifier : IDisposable
    {
        private XmlElement signature;
        private XmlDocument copy;
        private XmlElement copiedSignature;

        public SBXMLAdESIntf.TElXAdESVerifier XAdESProcessor { get; set; }
        public TElXMLReferenceList References { get; } = new TElXMLReferenceList();

        /// <summary>Reads the first signature at or below signedNode; the check runs on the element that envelops it, as a document of its own, as it was signed.</summary>
        public void Load(TElXMLDOMElement signedNode)
        {
            signature = FirstSignature(signedNode.Element);
            if (signature == null)
                throw new CryptographicException("The element holds no Signature.");
            copy = new XmlDocument { PreserveWhitespace = true };
            copy.AppendChild(copy.ImportNode(signature.ParentNode, true));
            copiedSignature = FirstSignature(copy.DocumentElement);

            var signed = new SignedXml(copy);
            signed.LoadXml(copiedSignature);
            foreach (Reference reference in signed.SignedInfo.References)
                References.Add(new TElXMLReference { URI = reference.Uri, ID = reference.Id });
        }

        public bool ValidateSignature()
        {
            var signed = new SignedXml(copy);
            signed.LoadXml(copiedSignature);
            return signed.CheckSignature();
        }

        public void RemoveSignature()
        {
            signature.ParentNode.RemoveChild(signature);
        }

        private static XmlElement FirstSignature(XmlElement element)
        {
            XmlNodeList found = element.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            return found.Count == 0 ? null : (XmlElement)found[0];
        }

        public void Dispose()
        {
        }
    }
}
