/*
 * Builds and signs ECR envelopes. Both public entry points pass every argument to ECR30Helpers, so
 * they produce the 3.0 envelope and the 3.0 signature. The file also has its own private signing
 * path: the message text is loaded into an SB document, signed in place by SignSecureBox, reloaded
 * into an XmlDocument and appended under the Data element of the supplied 2.0 envelope.
 * RemoveEmptyXMLElements is a standalone string-to-string pruning utility.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using SBUtils;
using SBXMLCore;
using SBXMLSig;

namespace ZallaDor.Common
{
    public class ECR20Helpers
    {
        /// <summary>
        /// Removes every element whose combined descendant text is empty or whitespace, together
        /// with its whole subtree, so an element that holds only attributes or only empty children
        /// is removed too. Example: in &lt;a&gt;&lt;b x="1"/&gt;&lt;c&gt;5&lt;/c&gt;&lt;/a&gt;, b
        /// is removed while a and c stay. Remove collects the matches before detaching them, so the
        /// query is not disturbed while nodes are removed.
        /// </summary>
        public static string RemoveEmptyXMLElements(string xmlString)
        {
            XDocument xDocument = XDocument.Parse(xmlString);
            var query = from e in xDocument.Descendants()
                        where e.IsEmpty || e.Value == null || string.IsNullOrEmpty(e.Value.Trim())
                        select e;
            query.Remove();
            return xDocument.ToString();
        }

        public static string GetECREnvelope20(int dokladID, string mrn, string lrn, string idSubjektu, string guidScenare, string zpravaTyp, string domena, bool jeHavarijniPostup = false)
        {
            return ECR30Helpers.GetECREnvelope30(dokladID, mrn, lrn, idSubjektu, guidScenare, zpravaTyp, domena, jeHavarijniPostup);
        }

        /// <summary>
        /// Returns exactly what SignMessageInECREnvelope30 returns, including false on a reported
        /// signing failure, with isSilent passed through.
        /// </summary>
        public static bool SignMessageInECREnvelope20(int dokladID, string zpravaTyp, ref string zpráva, string obálka, string podpisovýCertifikát, bool isSilent = false)
        {
            return ECR30Helpers.SignMessageInECREnvelope30(dokladID, zpravaTyp , ref zpráva, obálka, podpisovýCertifikát, isSilent);
        }

        /// <summary>
        /// Podepsání XML zprávy
        /// </summary>
        /// <param name="zpráva">Zpráva</param>
        /// <param name="obálka">Obálka</param>
        /// <param name="podpisovýCertifikát">Podpisový certifikát</param>

        private static void PodepišXmlZprávu(ref string zpráva, string obálka, string podpisovýCertifikát)
        {
            // CRLF pairs become single spaces before loading, so the text that gets signed
            // contains no Windows line breaks.
            zpráva = zpráva.Replace("\r\n", " ");
            try
            {
                // načíst do SB dokumentu
                Stream strm = new MemoryStream(Encoding.UTF8.GetBytes(zpráva));
                TElXMLDOMDocument secBoxDoc = new TElXMLDOMDocument();
                secBoxDoc.LoadFromStream(strm);

                Log.Write("FormMain.PodepišZprávu: Podepisovaná zpráva načtena.");

                TElXMLDOMNode node = secBoxDoc.DocumentElement;

                //Najít podpisový certifikát podle ID
                string CertID = podpisovýCertifikát.Substring(podpisovýCertifikát.LastIndexOf("|") + 1);

                // The certificate ID is whatever follows the last '|' in the setting: "Name|ABC1"
                // gives "ABC1". With no '|', LastIndexOf returns -1 and the whole string is used.
                Log.Write(string.Format("FormMain.PodepišZprávu: Hledám certifikát s ID={0}", CertID));
                SBX509.TElX509Certificate Cert = Cryptography.GetCertificate(CertID);

                // A signing error is wrapped here and then wrapped again by the outer catch, so
                // the caller gets the generic certificate-settings message with this exception
                // inside it.
                try
                {
                    SignSecureBox(secBoxDoc, Cert); 

                }
                catch (Exception ex)
                {
                    Log.Write(string.Format("FormMain.PodepišZprávu: Nepodařilo se zapsat data podpisu."));
                    throw new ApplicationException((string.Format("Nepodařilo se zapsat data podpisu. ({0})", ex.Message)), ex);
                }

                XmlDocument zprávaXmlDoc = new XmlDocument();
                // Whitespace is preserved on reload because the digest covers the canonical text,
                // and reformatting it would change what was signed.
                zprávaXmlDoc.PreserveWhitespace = true;

                // zapsat podepsaný XML dokument do streamu
                using (MemoryStream stream = new MemoryStream())
                {
                    secBoxDoc.SaveToStream(stream, 0, "");
                    stream.Seek(0, SeekOrigin.Begin);
                    zprávaXmlDoc.Load(stream);
                }

                //vložení podepsané zprávy do obálky
                XmlDocument obálkaXmlDoc = new XmlDocument();
                obálkaXmlDoc.PreserveWhitespace = true;
                obálkaXmlDoc.LoadXml(obálka);

                XmlNamespaceManager nsmgr2 = new XmlNamespaceManager(obálkaXmlDoc.NameTable);
                nsmgr2.AddNamespace("ecr", "http://www.cs.mfcr.cz/schemas/EcrObalka/V_2.0");
                // The signed message goes under EcrObalka/XmlZprava/Data in the 2.0 namespace.
                // When that path is absent, the envelope comes back unchanged.
                XmlNode zprávaUzel = obálkaXmlDoc.SelectSingleNode("/ecr:EcrObalka/ecr:XmlZprava/ecr:Data", nsmgr2);
                if (zprávaUzel != null)
                {
                    zprávaUzel.AppendChild(obálkaXmlDoc.ImportNode(zprávaXmlDoc.DocumentElement, true));
                }

                zpráva = obálkaXmlDoc.OuterXml;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Nepodařilo se podepsat zprávu. Zkontrolujte prosím nastavení podpisových certifikátů.", ex);
            }
        }

        private static void SignSecureBox(TElXMLDOMDocument doc, SBX509.TElX509Certificate cert)
        {
            // Signs the root in place. The empty URI with URINode set to the root makes the
            // reference cover the root. The enveloped-signature transform leaves the Signature
            // element out of the digest, and canonicalisation follows it. Digests are updated
            // before Sign, and Save writes the Signature element as a child of the root.
            TElXMLSigner signer = new TElXMLSigner();

            SBXMLSec.TElXMLReferenceList references = new SBXMLSec.TElXMLReferenceList();
            SBXMLSec.TElXMLReference r = new SBXMLSec.TElXMLReference();
            r.DigestMethod = 3;
            r.URINode = doc.DocumentElement;
            r.URI = "";
            r.TransformChain.Add(new SBXMLTransform.TElXMLEnvelopedSignatureTransform());
            r.TransformChain.Add(new SBXMLTransform.TElXMLC14NTransform());
            references.Add(r);

            signer.SignatureType = 4;
            signer.CanonicalizationMethod = 1;
            signer.SignatureMethodType = 0;
            signer.SignatureMethod = 3;
            signer.References = references;
            signer.IncludeKey = true;

            SBXMLSec.TElXMLKeyInfoX509Data keyInfo = new SBXMLSec.TElXMLKeyInfoX509Data(false);
            keyInfo.Certificate = cert;
            keyInfo.IncludeKeyValue = false;
            keyInfo.IncludeDataParams = 8;

            signer.KeyData = keyInfo;

            signer.UpdateReferencesDigest();

            // vygenerování podpisu
            signer.Sign();

            TElXMLDOMNode parent = doc.DocumentElement;
            signer.Save(ref parent);
        }
    }
}
