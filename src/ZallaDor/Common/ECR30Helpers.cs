/*
 * Prepares ECR 3.0 messages for sending. GetECREnvelope30 builds the envelope XML, with a header,
 * message metadata, the declarant participant and an empty Data element.
 * SignMessageInECREnvelope30 strips blank elements from a message, signs it with a XAdES enveloped
 * signature and places it into that Data element. The signing path runs SignMessageInECREnvelope30
 * → RemoveEmptyXMLElements → PodepišXmlZprávu → SignSecureBox, passing the message text by ref so
 * the caller ends up holding the complete signed envelope. The envelope must be built first and
 * passed in, and its namespace must match the one PodepišXmlZprávu searches.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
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
    public class ECR30Helpers
    {
        /// <summary>
        /// Parses the text and deletes every element whose Value (the text of it and all its
        /// descendants) is empty or whitespace. Attributes don't count, so &lt;a&gt;&lt;b
        /// x="1"/&gt;&lt;c&gt;5&lt;/c&gt;&lt;/a&gt; becomes
        /// &lt;a&gt;&lt;c&gt;5&lt;/c&gt;&lt;/a&gt;. XDocument.Descendants includes the root, so a
        /// document with no text at all loses its root. Malformed input throws XmlException from
        /// Parse.
        /// </summary>
        public static string RemoveEmptyXMLElements(string xmlString)
        {
            XDocument xDocument = XDocument.Parse(xmlString);
            var query = from e in xDocument.Descendants()
                        where e.IsEmpty || e.Value == null || string.IsNullOrEmpty(e.Value.Trim())
                        select e;
            // Remove() takes a snapshot of the matched elements before detaching them, so removing
            // a parent and its children in one pass does not disturb the enumeration.
            query.Remove();
            // ToString indents the result and leaves out any XML declaration.
            return xDocument.ToString();
        }

        /// <summary>
        /// Returns the envelope text that PodepišXmlZprávu later fills, with a fresh EnvelopeGuid
        /// on each call. Example for a type other than CZ471A or CZ417A: with a blank mrn and a
        /// non-blank lrn, MessageMetadata gets only SecondaryID. With mrn set and jeHavarijniPostup
        /// false, it gets only PrimaryID.
        /// </summary>
        public static string GetECREnvelope30(int dokladID, string mrn, string lrn, string idSubjektu, string guidScenare, string zpravaTyp, string domena, bool jeHavarijniPostup)
        {
            Log.Write(String.Format("Příprava ECR 3.0 obálky pro zprávu {1} s ID {0}", dokladID, zpravaTyp));
            // Placeholders are {0} new GUID, {1} message type, {2}/{3} optional ID attributes, {4}
            // declarant identification, {5} optional ScenarioGuid, {6} timestamp, {7} assembly
            // version and {8} domain. The optional ones carry their own leading space and become
            // "" when absent. Arguments are inserted without XML escaping. The timestamp is local
            // time in sortable form plus an offset built from whole hours, so UTC+1 gives "+01:00"
            // and the minutes are always "00".
            String obalka30 = String.Format(
                    "<EcrEnvelope xmlns=\"http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0\">" +
                        "  <Header EnvelopeGuid=\"{0}\" Domain=\"{8}\"/>" +
                        "  <MessageMetadata Type=\"{1}\"{2}{3}/>" +
                        "  <Participants>" +
                          "    <Participant Role=\"declarant\" Identification=\"{4}\"{5} DateAndTime=\"{6}\" ApplicationName=\"POSTLINE\" ApplicationVersion=\"{7}\"/>" +
                        "  </Participants>" +
                        "  <XmlMessage SignatureContext=\"datacontent\">" +
                          "    <Data Id=\"id-2952680602\"></Data>" +
                        "  </XmlMessage>" +
                    "</EcrEnvelope>",
                 Guid.NewGuid().ToString(),
                 zpravaTyp,
                 (mrn != null && mrn.Trim().Length > 0) ? String.Format(" PrimaryID=\"{0}\"", mrn) : "",
                 AddLRNToEnvelope(jeHavarijniPostup, mrn, lrn, zpravaTyp) ? String.Format(" SecondaryID=\"{0}\"", lrn) : "",
                 idSubjektu,
                 (guidScenare != null && guidScenare.Trim().Length > 0) ? String.Format(" ScenarioGuid=\"{0}\"", guidScenare) : "",
                 DateTime.Now.ToString("s") + "+0" + TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Hours + ":00",
                 System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                 domena);

            // Loading checks that the formatted text is well-formed, so a quote, < or & in any
            // argument throws XmlException here. With PreserveWhitespace off, the spaces between
            // elements are dropped from OuterXml.
            XmlDocument obálkaXmlDoc = new XmlDocument();
            obálkaXmlDoc.LoadXml(obalka30);

            return obálkaXmlDoc.OuterXml;
        }

        /// <summary>
        /// Puts the LRN into SecondaryID only when lrn is non-empty and either jeHavarijniPostup is
        /// true or mrn is null or empty. It never does so for CZ471A or CZ417A, compared after
        /// ToUpper. Example: flag true, mrn "M", lrn "L", type "cz417a" gives false, while type
        /// "CZ415A" gives true. A null zpravaTyp throws NullReferenceException.
        /// </summary>
        private static bool AddLRNToEnvelope(bool jeHavarijniPostup, string mrn, string lrn, string zpravaTyp)
        {
            bool value = (jeHavarijniPostup || string.IsNullOrEmpty(mrn)) && !string.IsNullOrEmpty(lrn);
            string zpravaTypUpper = zpravaTyp.ToUpper();
            if(value && (zpravaTypUpper == "CZ471A" || zpravaTypUpper == "CZ417A"))
            {
                value = false;
            }
            return value;
        }

        /// <summary>
        /// Podepíše zprávu v ECR obálce
        /// </summary>
        /// <param name="dokladID">ID dokladu</param>
        /// <param name="zpráva">Zpráva</param>
        /// <param name="obálka">Obálka</param>
        /// <param name="podpisovýCertifikát">Podpisový certifikát</param>
        public static bool SignMessageInECREnvelope30(int dokladID, string zpravaTyp, ref string zpráva, string obálka, string podpisovýCertifikát, bool isSilent = false)
        {
            Log.Write(String.Format("Podepisování zprávy s ID {0}", dokladID));
            // Blank elements are stripped before signing, so the signature covers the reduced
            // message. This call is outside the try, so malformed XML throws instead of returning
            // false. zpráva is already changed even if signing later fails.
            zpráva = RemoveEmptyXMLElements(zpráva);

            try
            {
                // On success zpráva holds the whole envelope with the signed message inside, not
                // the message alone.
                PodepišXmlZprávu(ref zpráva, obálka, podpisovýCertifikát);
            }
            catch (ApplicationException x)
            {
                // isSilent suppresses only the dialog: the exception is still logged and false
                // returned. Only ApplicationException is caught, which is what PodepišXmlZprávu
                // raises for its loading, signing and embedding failures.
                if (!isSilent) MessageBox.Show(x.Message, "Nepodařilo se podepsat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(String.Format("{0}", x.ToString()));
                return false;
            }  

            return true;
        }
        
        ///<summary>
        /// Get Xml string from SB xml dom document
        /// </summary>
        /// <param name="fXMLDocument"> xml document </param>
        /// <returns> xml decuments as string </returns>
        public static string GetXMLString(TElXMLDOMDocument fXMLDocument)
        {
            string result = "";
            using (MemoryStream memStream = new MemoryStream())
            {

                // The document is written as UTF-8 into memory, and the stream is rewound so the
                // reader starts at the first byte. StreamReader detects a BOM if one was written.
                fXMLDocument.SaveToStream(memStream, 0, "utf-8");
                memStream.Position = 0;
                result = new StreamReader(memStream).ReadToEnd();
            }

            return result;
        }

        /// <summary>
        /// Podepsání XML zprávy
        /// </summary>
        /// <param name="zpráva">Zpráva</param>
        /// <param name="obálka">Obálka</param>
        /// <param name="podpisovýCertifikát">Podpisový certifikát</param>
        private static void PodepišXmlZprávu(ref string zpráva, string obálka, string podpisovýCertifikát)
        {
            // CRLF pairs become single spaces and U+FEFF characters are removed before the text is
            // encoded and loaded. The signature is therefore computed over this normalized form.
            zpráva = zpráva.Replace("\r\n", " ").Replace("\uFEFF", "");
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

                // The certificate ID is the text after the last '|', so "x|42" gives "42". Without
                // any '|', LastIndexOf returns -1 and the whole string is used.
                Log.Write(string.Format("FormMain.PodepišZprávu: Hledám certifikát s ID={0}", CertID));
                SBX509.TElX509Certificate Cert = Cryptography.GetCertificate(CertID);

                try
                {
                    // Signs secBoxDoc in place; the Signature element ends up under its document
                    // element.
                    SignSecureBox(secBoxDoc, Cert);

                }
                catch (Exception ex)
                {
                    Log.Write(string.Format("FormMain.PodepišZprávu: Nepodařilo se zapsat data podpisu."));
                    // The outer handler below catches this and wraps it again, so callers see the
                    // general certificate-settings message with this one as InnerException.
                    throw new ApplicationException((string.Format("Nepodařilo se zapsat data podpisu. ({0})", ex.Message)), ex);
                }

                XmlDocument zprávaXmlDoc = new XmlDocument();
                // Keeps whitespace text nodes unchanged. The canonical form includes them, so
                // dropping any would make the stored digest stop matching the content.
                zprávaXmlDoc.PreserveWhitespace = true;

                // zapsat podepsaný XML dokument do streamu
                using (MemoryStream stream = new MemoryStream())
                {
                    secBoxDoc.SaveToStream(stream, 0, "");
                    // Rewinds so Load reads the saved document from its first byte.
                    stream.Seek(0, SeekOrigin.Begin);
                    zprávaXmlDoc.Load(stream);
                }

                //vložení podepsané zprávy do obálky
                XmlDocument obálkaXmlDoc = new XmlDocument();
                // Whitespace is also kept here because the signed element is imported into this
                // document and serialized with it.
                obálkaXmlDoc.PreserveWhitespace = true;
                obálkaXmlDoc.LoadXml(obálka);

                XmlNamespaceManager nsmgr2 = new XmlNamespaceManager(obálkaXmlDoc.NameTable);
                nsmgr2.AddNamespace("ecr", "http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0");
                // Finds the first Data element in the ECR 3.0 namespace, the empty one
                // GetECREnvelope30 creates. If there is none, the message is not inserted and the
                // envelope alone is returned.
                XmlNode zprávaUzel = obálkaXmlDoc.SelectSingleNode("//ecr:Data", nsmgr2);
                if (zprávaUzel != null)
                {
                    // ImportNode makes a deep copy owned by the envelope document, which
                    // AppendChild requires.
                    zprávaUzel.AppendChild(obálkaXmlDoc.ImportNode(zprávaXmlDoc.DocumentElement, true));
                }

                zpráva = obálkaXmlDoc.OuterXml;
            }
            catch (Exception ex)
            {
                // Failures from loading, certificate lookup, signing or insertion all leave here
                // as this one ApplicationException, which SignMessageInECREnvelope30 catches.
                throw new ApplicationException("Nepodařilo se podepsat zprávu. Zkontrolujte prosím nastavení podpisových certifikátů.", ex);
            }
        }

        /// <summary>
        /// Builds a XAdES signature over the whole document and saves it under the document
        /// element. The single reference has an empty URI, meaning the whole document. It applies
        /// the enveloped-signature transform before canonicalization, so the signature appended
        /// later is excluded from the digest.
        /// </summary>
        private static void SignSecureBox(TElXMLDOMDocument doc, SBX509.TElX509Certificate cert)
        {
            TElXMLSigner signer = new TElXMLSigner();

            SBXMLAdESIntf.TElXAdESSigner xadesSigner = new SBXMLAdESIntf.TElXAdESSigner();
            signer.XAdESProcessor = xadesSigner;

            SBXMLSec.TElXMLReferenceList references = new SBXMLSec.TElXMLReferenceList();
            SBXMLSec.TElXMLReference r = new SBXMLSec.TElXMLReference();
            r.DigestMethod = 3;
            r.URINode = doc.DocumentElement;
            // Adds a name for the certificate serial-number OID to a map obtained from the
            // library's __Global; this runs on every signing.
            SBXMLSec.__Global.RDNDescriptorMap().Add(SBConstants.__Global.SB_CERT_OID_SERIAL_NUMBER, "SERIALNUMBER");
            r.URI = "";
            // The DataObjectFormat below points to this ID through "#xadesReference", so the two
            // strings must stay equal.
            r.ID = "xadesReference";
            r.TransformChain.Add(new SBXMLTransform.TElXMLEnvelopedSignatureTransform());
            r.TransformChain.Add(new SBXMLTransform.TElXMLC14NTransform());
            references.Add(r);

            xadesSigner.XAdESVersion = 3;
            xadesSigner.Generate(2);
            // The signing time is set after Generate and is in UTC.
            xadesSigner.QualifyingProperties.SignedProperties.SignedSignatureProperties.SignedTimeUTC = System.DateTime.UtcNow;
            xadesSigner.QualifyingProperties.SignedProperties.SignedSignatureProperties.SigningCertificate.AddCertificate(cert, 3, 3);
            xadesSigner.QualifyingProperties.SignedProperties.SignedDataObjectProperties.DataObjectFormats.Add(new SBXMLAdES.TElXMLDataObjectFormat(3) { MimeType = "text/xml", ObjectReference = "#xadesReference" });

            signer.SignatureType = 4;
            signer.CanonicalizationMethod = 1;
            signer.SignatureMethodType = 0;
            signer.SignatureMethod = 3;            
            signer.References = references;
            signer.IncludeKey = true;

            // KeyInfo carries the signing certificate itself but not a bare key value.
            SBXMLSec.TElXMLKeyInfoX509Data keyInfo = new SBXMLSec.TElXMLKeyInfoX509Data(false);
            keyInfo.Certificate = cert;
            keyInfo.IncludeKeyValue = false;
            keyInfo.IncludeDataParams = 8;

            signer.KeyData = keyInfo;

            // Reference digests are computed before GenerateSignature because the SignedInfo it
            // signs contains them.
            signer.UpdateReferencesDigest();

            // vygenerování podpisu
            signer.GenerateSignature();

            signer.Signature.SignedInfo.SigPropRef.DigestMethod = 3;
            TElXMLDOMNode parent = doc.DocumentElement;
            // Writes the Signature element into the document root, which is why the reference uses
            // the enveloped transform.
            signer.Save(ref parent);
        }
    }
}
