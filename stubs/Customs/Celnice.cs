// Stand-in for the customs authority behind the VAN/ECR gateway (not reachable from here). It reads each message the
// application server (059 AppServer.OdesliXmlZprávu) writes to DirToVAN: the ECR 3.0 envelope, its data encrypted for
// the customs certificate (whose key pair this stand-in holds) and signed by the declarant. It checks the signature and
// the fields the message must carry, and writes the reply the server's handler expects into DirFromVAN: an ECR 3.0
// envelope whose data is the reply message signed with the customs certificate. A declaration gets an acceptance with a
// new MRN (kept in mrn.log) or a rejection listing the missing fields; an amendment, a cancellation and an arrival
// notice get their own answer (each answer for an MRN kept in odpovedi.log, which StavMrnSluzba reads). Written from
// the server's own reading of the files (PřijetíZprávy, the ZprávaE_* handlers).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace Customs
{
    public class Celnice
    {
        public const string EcrNamespace = "http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0";
        // every answer given for an MRN (MRN, LRN, reply type, time), which the MRN status service reads
        public const string OdpovědiLog = "odpovedi.log";

        /// <summary>What customs answers to one kind of message.</summary>
        class Odpověď
        {
            public string Přijetí;          // reply when every required field is there
            public string Odmítnutí;        // reply listing the missing fields
            public string Operace;          // the group that carries LRN and MRN
            public char Procedura;          // a declaration: a new MRN is allocated, with this procedure letter
            public string[] Povinné;        // paths below the message element that must hold a value
        }

        static readonly Dictionary<string, Odpověď> odpovědi = new Dictionary<string, Odpověď>
        {
            // transit declaration: E_MRN_ALL (MRN allocated) or E_DEP_REJ
            ["CZ015C"] = new Odpověď { Přijetí = "CC028C", Odmítnutí = "CC056C", Operace = "TransitOperation", Procedura = 'J',
                Povinné = new[] { "TransitOperation/LRN", "TransitOperation/declarationType", "CustomsOfficeOfDeparture/referenceNumber", "CustomsOfficeOfDestinationDeclared/referenceNumber" } },
            // amendment: E_AMD_ACC or E_DEP_REJ
            ["CZ013C"] = new Odpověď { Přijetí = "CC004C", Odmítnutí = "CC056C", Operace = "TransitOperation",
                Povinné = new[] { "TransitOperation/MRN", "CustomsOfficeOfDeparture/referenceNumber" } },
            // cancellation (invalidation request): E_INV_DEC or E_DEP_REJ
            ["CZ014C"] = new Odpověď { Přijetí = "CC009C", Odmítnutí = "CC056C", Operace = "TransitOperation",
                Povinné = new[] { "TransitOperation/MRN", "Invalidation/justification" } },
            // arrival notification: E_ULD_PER (unloading permission) or E_DES_REJ
            ["CZ007C"] = new Odpověď { Přijetí = "CC043C", Odmítnutí = "CC057C", Operace = "TransitOperation",
                Povinné = new[] { "TransitOperation/MRN", "CustomsOfficeOfDestinationActual/referenceNumber" } },
            // export declaration: E_MRN_EXP (MRN allocated) or E_EXP_REJ
            ["CZ515C"] = new Odpověď { Přijetí = "CC528C", Odmítnutí = "CC556C", Operace = "ExportOperation", Procedura = 'A',
                Povinné = new[] { "ExportOperation/LRN", "ExportOperation/declarationType", "CustomsOfficeOfExport/referenceNumber" } },
        };

        readonly string dirToVan;
        readonly string dirFromVan;
        readonly string složkaStavu;
        readonly X509Certificate2 certifikát;

        public Celnice(string dirToVan, string dirFromVan, X509Certificate2 certifikát, string složkaStavu)
        {
            this.dirToVan = dirToVan;
            this.dirFromVan = dirFromVan;
            this.certifikát = certifikát;
            this.složkaStavu = složkaStavu;
            Directory.CreateDirectory(složkaStavu);
        }

        /// <summary>Answers every message waiting in DirToVAN; each read file moves to DirToVAN/prijato.</summary>
        public List<string> ZpracujVše()
        {
            var odpovědi = new List<string>();
            foreach (string soubor in Directory.GetFiles(dirToVan, "*.xml").OrderBy(File.GetLastWriteTimeUtc))
            {
                try
                {
                    string odpověď = Zpracuj(soubor);
                    if (odpověď != null)
                        odpovědi.Add(odpověď);
                }
                catch (XmlException) when (File.GetLastWriteTimeUtc(soubor) > DateTime.UtcNow.AddSeconds(-10))
                {
                    // the server may still be writing it: read it again next round
                    continue;
                }
                catch (Exception e)
                {
                    Console.WriteLine("{0}: {1}", Path.GetFileName(soubor), e.Message);
                }
                string přijato = Path.Combine(dirToVan, "prijato");
                Directory.CreateDirectory(přijato);
                string cíl = Path.Combine(přijato, Path.GetFileName(soubor));
                if (File.Exists(cíl))
                    File.Delete(cíl);
                File.Move(soubor, cíl);
            }
            return odpovědi;
        }

        /// <summary>Reads one message file and writes its reply into DirFromVAN; returns the reply's path (null: no reply).</summary>
        public string Zpracuj(string soubor)
        {
            var dokument = new XmlDocument { PreserveWhitespace = true };
            dokument.Load(soubor);
            XmlElement obálka = dokument.DocumentElement;
            // Unless DoNotEncrypt is set, the server wraps the envelope in <NSCEnvelope clientID=".."><Data>..</Data></NSCEnvelope>.
            if (obálka.LocalName == "NSCEnvelope")
                obálka = (XmlElement)obálka.GetElementsByTagName("EcrEnvelope", EcrNamespace)[0];
            var ns = new XmlNamespaceManager(dokument.NameTable);
            ns.AddNamespace("ecr", EcrNamespace);
            ns.AddNamespace("en", EncryptedXml.XmlEncNamespaceUrl);

            XmlElement metadata = (XmlElement)obálka.SelectSingleNode("ecr:MessageMetadata", ns);
            string typ = metadata.GetAttribute("Type").ToUpper();
            string mrn = metadata.GetAttribute("PrimaryID");
            string lrn = metadata.GetAttribute("SecondaryID");
            XmlElement deklarant = (XmlElement)obálka.SelectSingleNode("ecr:Participants/ecr:Participant[@Role='declarant']", ns);
            string doména = ((XmlElement)obálka.SelectSingleNode("ecr:Header", ns))?.GetAttribute("Domain");

            XmlElement data = Rozšifruj((XmlElement)obálka.SelectSingleNode("ecr:XmlMessage", ns), ns);
            XmlElement zpráva = data.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            if (zpráva == null)
                throw new InvalidDataException("Obálka neobsahuje zprávu.");
            if (!PodpisPlatí(zpráva))
                throw new CryptographicException("Podpis zprávy " + typ + " neplatí.");

            Odpověď odpověď;
            if (!odpovědi.TryGetValue(typ, out odpověď))
            {
                Console.WriteLine("{0}: na zprávu {1} tato náhrada celní správy neodpovídá.", Path.GetFileName(soubor), typ);
                return null;
            }

            // The data as the declarant signed it (the signature itself is no field).
            var obsah = new XmlDocument();
            obsah.LoadXml(zpráva.OuterXml);
            foreach (XmlNode podpis in obsah.DocumentElement.SelectNodes("*[local-name()='Signature']"))
                obsah.DocumentElement.RemoveChild(podpis);
            XmlElement kořen = obsah.DocumentElement;
            if (string.IsNullOrEmpty(lrn))
                lrn = Hodnota(kořen, odpověď.Operace + "/LRN");
            if (string.IsNullOrEmpty(mrn))
                mrn = Hodnota(kořen, odpověď.Operace + "/MRN");

            List<string> chybí = odpověď.Povinné.Where(cesta => string.IsNullOrEmpty(Hodnota(kořen, cesta))).ToList();
            string typOdpovědi;
            XmlDocument tělo;
            if (chybí.Count > 0)
            {
                typOdpovědi = odpověď.Odmítnutí;
                tělo = Odmítnutí(typOdpovědi, typ, kořen, odpověď, lrn, mrn, chybí);
            }
            else
            {
                typOdpovědi = odpověď.Přijetí;
                if (odpověď.Procedura != '\0')
                    mrn = PřidělMrn(lrn, odpověď.Procedura);
                tělo = Přijetí(typOdpovědi, kořen, odpověď, lrn, mrn);
            }
            Podepiš(tělo);

            // The reply's type as the handlers know it: CZnnnC (PřijetíZprávy turns it into CCnnnC).
            string typVObálce = "CZ" + typOdpovědi.Substring(2);
            string cesta2 = Path.Combine(dirFromVan, string.Format("{0}-{1}.xml", string.IsNullOrEmpty(mrn) ? lrn : mrn, typVObálce));
            string dočasný = cesta2 + ".tmp";
            File.WriteAllText(dočasný, Obálka(typVObálce, mrn, lrn, doména, deklarant, tělo), new UTF8Encoding(false));
            // The server watches *.xml: the reply appears there complete.
            if (File.Exists(cesta2))
                File.Delete(cesta2);
            File.Move(dočasný, cesta2);
            if (!string.IsNullOrEmpty(mrn))
                File.AppendAllText(Path.Combine(složkaStavu, OdpovědiLog), mrn + " " + (string.IsNullOrEmpty(lrn) ? "-" : lrn) + " " + typOdpovědi + " " + DateTime.Now.ToString("s") + Environment.NewLine);
            Console.WriteLine("{0} ({1}) -> {2}", Path.GetFileName(soubor), typ, Path.GetFileName(cesta2));
            return cesta2;
        }

        /// <summary>The XmlMessage's data: decrypted with the customs key when the server encrypted it.</summary>
        XmlElement Rozšifruj(XmlElement xmlMessage, XmlNamespaceManager ns)
        {
            var šifrovaná = (XmlElement)xmlMessage.SelectSingleNode("en:EncryptedData", ns);
            if (šifrovaná == null)
                return (XmlElement)xmlMessage.SelectSingleNode("ecr:Data", ns);
            var data = new EncryptedData();
            data.LoadXml(šifrovaná);
            EncryptedKey klíčZpráv = data.KeyInfo.OfType<KeyInfoEncryptedKey>().Select(k => k.EncryptedKey).First();
            bool oaep = klíčZpráv.EncryptionMethod.KeyAlgorithm == EncryptedXml.XmlEncRSAOAEPUrl;
            byte[] klíč = EncryptedXml.DecryptKey(klíčZpráv.CipherData.CipherValue, certifikát.GetRSAPrivateKey(), oaep);
            using (SymmetricAlgorithm algoritmus = data.EncryptionMethod.KeyAlgorithm == EncryptedXml.XmlEncTripleDESUrl ? (SymmetricAlgorithm)TripleDES.Create() : Aes.Create())
            {
                algoritmus.Key = klíč;
                var exml = new EncryptedXml();
                byte[] otevřená = exml.DecryptData(data, algoritmus);
                exml.ReplaceData(šifrovaná, otevřená);
            }
            return xmlMessage.ChildNodes.OfType<XmlElement>().First();
        }

        /// <summary>The declarant's enveloped signature, checked on the message element as it was signed (its own document).</summary>
        static bool PodpisPlatí(XmlElement zpráva)
        {
            var kopie = new XmlDocument { PreserveWhitespace = true };
            kopie.AppendChild(kopie.ImportNode(zpráva, true));
            XmlNodeList podpisy = kopie.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (podpisy.Count == 0)
                return false;
            var podepsaná = new SignedXml(kopie);
            podepsaná.LoadXml((XmlElement)podpisy[0]);
            return podepsaná.CheckSignature();
        }

        static string Hodnota(XmlElement kořen, string cesta)
        {
            XmlNode uzel = kořen.SelectSingleNode(cesta);
            return uzel == null ? null : uzel.InnerText.Trim();
        }

        static XmlElement Prvek(XmlNode rodič, string název, string hodnota = null)
        {
            XmlDocument dokument = rodič as XmlDocument ?? rodič.OwnerDocument;
            XmlElement prvek = dokument.CreateElement(název);
            if (hodnota != null)
                prvek.InnerText = hodnota;
            rodič.AppendChild(prvek);
            return prvek;
        }

        static XmlDocument Hlavička(string typOdpovědi, XmlElement kořen)
        {
            var tělo = new XmlDocument();
            XmlElement zpráva = Prvek(tělo, typOdpovědi);
            Prvek(zpráva, "messageSender", "NCTS.CZ");
            Prvek(zpráva, "messageRecipient", Hodnota(kořen, "messageSender") ?? "");
            Prvek(zpráva, "preparationDateAndTime", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
            Prvek(zpráva, "messageIdentification", Guid.NewGuid().ToString("N").Substring(0, 20).ToUpper());
            Prvek(zpráva, "messageType", typOdpovědi);
            return tělo;
        }

        static XmlDocument Přijetí(string typOdpovědi, XmlElement kořen, Odpověď odpověď, string lrn, string mrn)
        {
            XmlDocument tělo = Hlavička(typOdpovědi, kořen);
            XmlElement operace = Prvek(tělo.DocumentElement, odpověď.Operace);
            if (!string.IsNullOrEmpty(lrn)) Prvek(operace, "LRN", lrn);
            if (!string.IsNullOrEmpty(mrn)) Prvek(operace, "MRN", mrn);
            string dnes = DateTime.Now.ToString("yyyy-MM-dd");
            switch (typOdpovědi)
            {
                case "CC028C":
                case "CC528C": Prvek(operace, "declarationAcceptanceDate", dnes); break;
                case "CC004C": Prvek(operace, "amendmentAcceptanceDateAndTime", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")); break;
                case "CC009C":
                    XmlElement zneplatnění = Prvek(tělo.DocumentElement, "Invalidation");
                    Prvek(zneplatnění, "decisionDateAndTime", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
                    Prvek(zneplatnění, "decision", "1");
                    Prvek(zneplatnění, "initiatedByCustoms", "0");
                    Prvek(zneplatnění, "justification", Hodnota(kořen, "Invalidation/justification"));
                    break;
            }
            // The offices the declaration named are confirmed as they were.
            foreach (string úřad in new[] { "CustomsOfficeOfDeparture", "CustomsOfficeOfDestinationActual", "CustomsOfficeOfExport" })
            {
                string číslo = Hodnota(kořen, úřad + "/referenceNumber");
                if (!string.IsNullOrEmpty(číslo))
                    Prvek(Prvek(tělo.DocumentElement, úřad), "referenceNumber", číslo);
            }
            return tělo;
        }

        static XmlDocument Odmítnutí(string typOdpovědi, string typ, XmlElement kořen, Odpověď odpověď, string lrn, string mrn, List<string> chybí)
        {
            XmlDocument tělo = Hlavička(typOdpovědi, kořen);
            XmlElement operace = Prvek(tělo.DocumentElement, odpověď.Operace);
            if (!string.IsNullOrEmpty(lrn)) Prvek(operace, "LRN", lrn);
            if (!string.IsNullOrEmpty(mrn)) Prvek(operace, "MRN", mrn);
            // business rejection type = the number of the rejected message; code 12: a field holds no valid value
            Prvek(operace, "businessRejectionType", typ.Substring(2, 3));
            Prvek(operace, "rejectionDateAndTime", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
            Prvek(operace, "rejectionCode", "12");
            Prvek(operace, "rejectionReason", "Chybí povinné údaje: " + string.Join(", ", chybí));
            foreach (string cesta in chybí)
            {
                XmlElement chyba = Prvek(tělo.DocumentElement, "FunctionalError");
                Prvek(chyba, "errorPointer", "/" + kořen.LocalName + "/" + cesta);
                Prvek(chyba, "errorCode", "12");
                Prvek(chyba, "errorReason", "R0001");
                Prvek(chyba, "originalAttributeValue", "");
            }
            return tělo;
        }

        /// <summary>A new MRN: year, CZ, a 12-digit serial, the procedure letter (A export, J transit) and the ISO 6346 check character.</summary>
        string PřidělMrn(string lrn, char procedura)
        {
            string log = Path.Combine(složkaStavu, "mrn.log");
            int pořadí = File.Exists(log) ? File.ReadAllLines(log).Length + 1 : 1;
            // the serial: seconds since the year began and the allocation's number, so it repeats no earlier MRN
            DateTime teď = DateTime.Now;
            long sekundy = (long)(teď - new DateTime(teď.Year, 1, 1)).TotalSeconds;
            string základ = teď.ToString("yy") + "CZ" + sekundy.ToString("D8") + (pořadí % 10000).ToString("D4") + procedura;
            string mrn = základ + KontrolníZnak(základ);
            File.AppendAllText(log, mrn + " " + lrn + " " + DateTime.Now.ToString("s") + Environment.NewLine);
            return mrn;
        }

        static char KontrolníZnak(string základ)
        {
            // letters count 10.. without the multiples of 11; weights 2^i; the sum mod 11 (10 -> 0)
            int součet = 0;
            for (int i = 0; i < základ.Length; i++)
            {
                char z = základ[i];
                int hodnota = z - '0';
                if (!char.IsDigit(z))
                {
                    hodnota = 10;
                    for (char c = 'A'; c < z; c++) { hodnota++; if (hodnota % 11 == 0) hodnota++; }
                }
                součet += hodnota << i;
            }
            return (char)('0' + součet % 11 % 10);
        }

        /// <summary>The customs' enveloped signature (RSA-SHA256, C14N) with its certificate in KeyInfo, as the server checks it.</summary>
        void Podepiš(XmlDocument tělo)
        {
            var podepsaná = new SignedXml(tělo) { SigningKey = certifikát.GetRSAPrivateKey() };
            podepsaná.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
            podepsaná.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            var odkaz = new Reference("") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            odkaz.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            odkaz.AddTransform(new XmlDsigC14NTransform());
            podepsaná.AddReference(odkaz);
            var klíč = new KeyInfo();
            klíč.AddClause(new KeyInfoX509Data(certifikát));
            podepsaná.KeyInfo = klíč;
            podepsaná.ComputeSignature();
            tělo.DocumentElement.AppendChild(tělo.ImportNode(podepsaná.GetXml(), true));
        }

        static string Obálka(string typ, string mrn, string lrn, string doména, XmlElement deklarant, XmlDocument tělo)
        {
            var obálka = new XmlDocument();
            XmlElement kořen = obálka.CreateElement("EcrEnvelope", EcrNamespace);
            obálka.AppendChild(kořen);
            XmlElement hlavička = obálka.CreateElement("Header", EcrNamespace);
            hlavička.SetAttribute("EnvelopeGuid", Guid.NewGuid().ToString());
            hlavička.SetAttribute("Domain", string.IsNullOrEmpty(doména) ? "NCTS" : doména);
            kořen.AppendChild(hlavička);
            XmlElement metadata = obálka.CreateElement("MessageMetadata", EcrNamespace);
            metadata.SetAttribute("Type", typ);
            if (!string.IsNullOrEmpty(mrn)) metadata.SetAttribute("PrimaryID", mrn);
            if (!string.IsNullOrEmpty(lrn)) metadata.SetAttribute("SecondaryID", lrn);
            kořen.AppendChild(metadata);
            XmlElement účastníci = obálka.CreateElement("Participants", EcrNamespace);
            XmlElement grc = obálka.CreateElement("Participant", EcrNamespace);
            grc.SetAttribute("Role", "GRC");
            grc.SetAttribute("Identification", "CZ");
            string scénář = deklarant?.GetAttribute("ScenarioGuid");
            if (!string.IsNullOrEmpty(scénář)) grc.SetAttribute("ScenarioGuid", scénář);
            grc.SetAttribute("DateAndTime", DateTime.Now.ToString("s"));
            účastníci.AppendChild(grc);
            if (deklarant != null)
                účastníci.AppendChild(obálka.ImportNode(deklarant, false));
            kořen.AppendChild(účastníci);
            XmlElement zpráva = obálka.CreateElement("XmlMessage", EcrNamespace);
            zpráva.SetAttribute("SignatureContext", "datacontent");
            XmlElement data = obálka.CreateElement("Data", EcrNamespace);
            data.SetAttribute("Id", "id-" + Math.Abs(Guid.NewGuid().GetHashCode()));
            data.AppendChild(obálka.ImportNode(tělo.DocumentElement, true));
            zpráva.AppendChild(data);
            kořen.AppendChild(zpráva);
            return obálka.OuterXml;
        }
    }
}
