// Stands in for SecureBlackbox's unit SBXMLEnc (XML encryption and decryption): W3C EncryptedData made
// and opened with System.Security.Cryptography.Xml.EncryptedXml, the session key carried RSA-encrypted
// for a certificate. Codes as the callers set them: encryption method 0 = TripleDES, 1 = AES (key size
// as generated); encrypted data type 0 = element, 1 = content; key transport 0 = RSA-OAEP, 1 = RSA 1.5.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using SBXMLCore;
using SBXMLSec;

namespace SBXMLEnc
{
    public class TElXMLEncryptor : IDisposable
    {
        private XmlElement encrypted;
        private byte[] cipher;

        public bool EncryptKey { get; set; }
        /// <summary>
        /// Any code other than 0 also gives AES here, because Algorithm and AlgorithmUrl test only
        /// for 0. SecureBlackbox names further ciphers by further codes.
        /// </summary>
        public int EncryptionMethod { get; set; }
        public int EncryptedDataType { get; set; }
        /// <summary>
        /// KeyEncryptionType and KeyWrapMethod are never read: Save always sends the session key
        /// RSA-encrypted for a certificate, whereas SecureBlackbox can also wrap it with a
        /// symmetric key-encryption key.
        /// </summary>
        public int KeyEncryptionType { get; set; }
        public int KeyTransportMethod { get; set; }
        public int KeyWrapMethod { get; set; }
        public TElXMLKeyInfoData KeyData { get; set; }
        public TElXMLKeyInfoData KeyEncryptionKeyData { get; set; }

        public void Encrypt(TElXMLDOMNode node)
        {
            encrypted = (XmlElement)node.Node;
            using (SymmetricAlgorithm algorithm = Algorithm())
                cipher = new EncryptedXml().EncryptData(encrypted, algorithm, EncryptedDataType == 1);
        }

        /// <summary>The EncryptedData element of what Encrypt took, made in document (not yet placed).</summary>
        public TElXMLDOMNode Save(TElXMLDOMDocument document)
        {
            TElXMLSymmetricKey key = ((TElXMLKeyInfoSymmetricData)KeyData).Key;
            var data = new EncryptedData
            {
                Type = EncryptedDataType == 1 ? EncryptedXml.XmlEncElementContentUrl : EncryptedXml.XmlEncElementUrl,
                EncryptionMethod = new EncryptionMethod(AlgorithmUrl(key.Value.Length * 8))
            };
            data.CipherData.CipherValue = cipher;
            if (EncryptKey)
            {
                var keyData = (TElXMLKeyInfoX509Data)KeyEncryptionKeyData;
                bool oaep = KeyTransportMethod == 0;
                var encryptedKey = new EncryptedKey
                {
                    EncryptionMethod = new EncryptionMethod(oaep ? EncryptedXml.XmlEncRSAOAEPUrl : EncryptedXml.XmlEncRSA15Url)
                };
                encryptedKey.CipherData.CipherValue = EncryptedXml.EncryptKey(key.Value, keyData.Certificate.Certificate.GetRSAPublicKey(), oaep);
                keyData.AddTo(encryptedKey.KeyInfo, document.Document);
                data.KeyInfo.AddClause(new KeyInfoEncryptedKey(encryptedKey));
            }
            return TElXMLDOMNode.Wrap(document.Document.ImportNode(data.GetXml(), true));
        }

        private SymmetricAlgorithm Algorithm()
        {
            TElXMLSymmetricKey key = ((TElXMLKeyInfoSymmetricData)KeyData).Key;
            SymmetricAlgorithm algorithm = EncryptionMethod == 0 ? (SymmetricAlgorithm)TripleDES.Create() : Aes.Create();
            algorithm.Key = key.Value;
            if (key.IV != null) algorithm.IV = key.IV;
            return algorithm;
        }

        private string AlgorithmUrl(int keyBits)
        {
            if (EncryptionMethod == 0) return EncryptedXml.XmlEncTripleDESUrl;
            return keyBits == 128 ? EncryptedXml.XmlEncAES128Url : keyBits == 192 ? EncryptedXml.XmlEncAES192Url : EncryptedXml.XmlEncAES256Url;
        }

        public void Dispose()
        {
        }
    }

    public class TElXMLDecryptor : IDisposable
    {
        private EncryptedData data;
        private XmlDocument owner;

        public TElXMLKeyInfoData KeyEncryptionKeyData { get; set; }

        /// <summary>True when the EncryptedData carries its session key encrypted.</summary>
        public bool EncryptKey { get; private set; }

        /// <summary>A TSBSecurityElement value: SBXSEContent when the data is XML (an element or element content).</summary>
        public int EncryptedDataType { get; private set; }

        /// <summary>The decrypted XML (an element, or a fragment for content), made in the document but not yet placed.</summary>
        public TElXMLDOMNode DecryptedNode { get; private set; }

        public void Load(TElXMLDOMElement encryptedData)
        {
            data = new EncryptedData();
            data.LoadXml(encryptedData.Element);
            owner = encryptedData.Element.OwnerDocument;
            EncryptKey = FindEncryptedKey() != null;
            EncryptedDataType = data.Type == EncryptedXml.XmlEncElementUrl || data.Type == EncryptedXml.XmlEncElementContentUrl
                ? (int)TSBSecurityElement.SBXSEContent
                : (int)TSBSecurityElement.SBXSEData;
        }

        /// <summary>0 when decrypted; -30640 when the session key cannot be opened with the certificate's private key.</summary>
        public int Decrypt(TElXMLDOMDocument document)
        {
            EncryptedKey encryptedKey = FindEncryptedKey();
            byte[] key;
            try
            {
                X509Certificate2 certificate = ((TElXMLKeyInfoX509Data)KeyEncryptionKeyData).Certificate.Certificate;
                bool oaep = encryptedKey.EncryptionMethod.KeyAlgorithm == EncryptedXml.XmlEncRSAOAEPUrl;
                key = EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, certificate.GetRSAPrivateKey(), oaep);
            }
            catch (CryptographicException)
            {
                return -30640;
            }

            string url = data.EncryptionMethod.KeyAlgorithm;
            using (SymmetricAlgorithm algorithm = url == EncryptedXml.XmlEncTripleDESUrl ? (SymmetricAlgorithm)TripleDES.Create() : Aes.Create())
            {
                algorithm.Key = key;
                byte[] plain = new EncryptedXml().DecryptData(data, algorithm);
                XmlDocumentFragment fragment = owner.CreateDocumentFragment();
                fragment.InnerXml = Encoding.UTF8.GetString(plain);
                XmlNode decrypted = fragment;
                if (data.Type == EncryptedXml.XmlEncElementUrl)
                {
                    foreach (XmlNode child in fragment.ChildNodes)
                        if (child is XmlElement) { decrypted = child; break; }
                    fragment.RemoveChild(decrypted);
                }
                DecryptedNode = TElXMLDOMNode.Wrap(decrypted);
            }
            return 0;
        }

        private EncryptedKey FindEncryptedKey()
        {
            foreach (KeyInfoClause clause in data.KeyInfo)
            {
                var encryptedKey = clause as KeyInfoEncryptedKey;
                if (encryptedKey != null) return encryptedKey.EncryptedKey;
            }
            return null;
        }

        public void Dispose()
        {
        }
    }
}
