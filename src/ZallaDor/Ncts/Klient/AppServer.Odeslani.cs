/*
 * Builds outgoing customs messages for several document kinds, archives them and drops them into
 * exchange folders, and also covers related side tasks: saving an exit record, printing EXS PDFs,
 * sending CSV files and producing the numbered L3O export. Most sending methods are thin wrappers
 * that pick a message name and an identifier from the document and pass them to OdesliXmlZprávu.
 * That method wraps the signed message in an NSC envelope and archives it, then encrypts part of
 * the message with a certificate found in the Windows stores, wraps it again and writes it to the
 * import folder. Folders, certificate settings and counters all come from the shared config
 * object. The L3O export rewrites its counter in the configuration file and then reloads config.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Collections;
using System.Text;
using System.Xml.Linq;
using System.Linq;
using System.Reflection;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_SD;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Services;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using BXMLEncAllowed = SBXMLEnc;
using BXMLSecAllowed = SBXMLSec;
using BCertStorageAllowed = SBWinCertStorage;
using BX509Allowed = SBX509;
using ZallaDor.PipeCom;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using GC = System.GC;

namespace ZallaDor.Ncts.Klient
{
    public partial class AppServer : MarshalByRefObject, IAppServer
    {
        #region Pomocné metody pro odeslání zprávy do elektronické komunikace
        /// <summary>
        /// Writes the changed exit record, then notifies listeners. A failed database update is
        /// logged and rethrown; a failure while notifying is only logged.
        /// </summary>
        internal void UpravVystup(ref ZallaDor.Ncts.Klient.Vyvoz.VystupData vystup)
        {
            // Records whether the database write finished, so the catch block can tell a failed
            // save from a failure in the notifications that follow it.
            var uloženo = false;
            try
            {
                // Notifications and the server-import hand-off run only after this update returns
                // without an exception.
                db.UpravVystup(ref vystup);
                uloženo = true;
                OnZměnaVyvoz(new VyvozSeznamEventArgs(-1, (int)vystup.Id, -1, (int)vystup.VlastnikId, vystup.VlastnikPracoviste));
                if (EXPEDITORS) SendStateChangedToExpeditors(vystup);
                if (serverImport) ServerImport.DocumentChanged(vystup, config["DirServerImportOut"], db, Číselníky);
            }
            catch (Exception e)
            {
                try
                {
                    ZallaDor.Common.Log.Write("Chyba (AppServer.UpravVystup)\n" + e.ToString());
                }
                catch { }
                // Only a failed save reaches the caller; errors from listeners, expeditors or
                // server import are logged and swallowed.
                if (!uloženo) throw;
            }
        }

        internal void OdešliVystup(string zpráva, ZallaDor.Ncts.Klient.Vyvoz.VystupData vystup)
        {
            // The message name depends only on the exit state: Podán gives one name and every
            // other state gives the other. The name becomes part of both the archive file name and
            // the outgoing file name.
            var cz515Nazev = vystup.Stav == VystupStav.Podán ? "D_N_MANIF" : "D_N_UKOV";
            OdesliXmlZprávu(zpráva, vystup.H01, cz515Nazev);
        }

        internal void OdešliVyvoz(string zpráva, ZallaDor.Ncts.Klient.Vyvoz.VyvozData vyvoz)
        {
            OdesliXmlZprávu(zpráva, vyvoz.H02, "D_N_PODV");
        }

        internal void OdesliDovozESD(string zpráva,
          ZallaDor.Ncts.Klient.Dovoz.DovozESD dovozESD,
          string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, dovozESD.H02, zpravaNazev, true);
        }


        internal void OdesliDoklad(string zpráva,
          object doklad,
          string zpravaNazev,
            TypDokladu typDokladu)
        {
            // Each branch casts doklad with "as", so a document of the wrong class becomes null
            // and reading its property throws a NullReferenceException. A TypDokladu value not
            // listed here sends nothing.
            if (typDokladu == TypDokladu.SpecialErnameNVV_ETD)
            {
                ZallaDor.Ncts.Klient.ETD.ETD d = doklad as ZallaDor.Ncts.Klient.ETD.ETD;
                OdesliXmlZprávu(zpráva, d.H02, zpravaNazev, true);
            }
            if (typDokladu == TypDokladu.SpecialErnameNVP_ETD)
            {
                ZallaDor.Ncts.Klient.ETD.ETD d = doklad as ZallaDor.Ncts.Klient.ETD.ETD;
                OdesliXmlZprávu(zpráva, d.H02, zpravaNazev, true);
            }
            if (typDokladu == TypDokladu.SpecialErnameNRD_MAN)
            {
                ZallaDor.Ncts.Klient.Manifest.Manifest d = doklad as ZallaDor.Ncts.Klient.Manifest.Manifest;
                OdesliXmlZprávu(zpráva, d.POZ01, zpravaNazev, true);
            }
            if (typDokladu == TypDokladu.DovozZNH)
            {
                ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH d = doklad as ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH;
                // DovozZNH is the only kind that sets isZNH. That flag gives the archive file a
                // GUID suffix and routes the outgoing file to the ZNH import folder.
                OdesliXmlZprávu(zpráva, d.H02, zpravaNazev, true, true);
            }
            if (typDokladu == TypDokladu.DovozZD)
            {
                ZallaDor.Ncts.Klient.Dovoz_ZD.DovozZD d = doklad as ZallaDor.Ncts.Klient.Dovoz_ZD.DovozZD;
                OdesliXmlZprávu(zpráva, d.H02, zpravaNazev, true);
            }
        }

        internal void OdesliDovozSVP(string zpráva,
      ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP DovozSVP,
      string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, DovozSVP.H02, zpravaNazev, true);
        }

        internal void OdesliDovozSD(string zpráva,
      ZallaDor.Ncts.Klient.Dovoz.DovozSD dovozSD,
      string zpravaNazev)
        {
            // SD documents take their identifier from AOSD02 rather than H02.
            OdesliXmlZprávu(zpráva, dovozSD.AOSD02, zpravaNazev, true);
        }

        internal void OdesliZarukyDotaz(string zpráva,
      ZallaDor.Ncts.Klient.Zaruky.ZarukyDotaz zarukyDotaz,
      string zpravaNazev)
        {
            // Guarantee queries and registration codes use POZ01 as the identifier, as the
            // manifest branch of OdesliDoklad does.
            OdesliXmlZprávu(zpráva, zarukyDotaz.POZ01, zpravaNazev, true);
        }

        internal void OdesliZarukyRegKod(string zpráva,
      ZallaDor.Ncts.Klient.Zaruky.ZarukyRegKod zarukyRegKod,
      string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, zarukyRegKod.POZ01, zpravaNazev, true);
        }

        internal void OdesliDovozCP(string zpráva,
      ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP dovozCP,
      string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, dovozCP.H02, zpravaNazev, true);
        }

        internal void OdesliDovozZV(string zpráva,
      ZallaDor.Ncts.Klient.Dovoz_ZV.DovozZV dovozZV,
      string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, dovozZV.H02, zpravaNazev, true);
        }

        internal void OdesliDovozSO(string zpráva,
      ZallaDor.Ncts.Klient.Dovoz_SO.DovozSO dovozSO,
      string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, dovozSO.H02, zpravaNazev, true);
        }

        internal void OdesliVystupEXS(string zpráva,
      ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS vystupEXS,
      string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, vystupEXS.H02, zpravaNazev);
        }


        internal void OdešliTcpVydané(string zpráva, ZallaDor.Ncts.Klient.Tcp.TcpVydane tcp, string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, tcp.H02, zpravaNazev);
        }

        /// <summary>
        /// These overloads take the LRN or MRN directly as the identifier, so it appears unchanged
        /// in the archive and outgoing file names.
        /// </summary>
        internal void OdešliTcpV(string zpráva, string lrn, string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, lrn, zpravaNazev);
        }

        internal void OdešliTcpP(string zpráva, string mrn, string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, mrn, zpravaNazev);
            // A CZ590C message is also passed to server import as a new message record, but only
            // after the send above has succeeded, because an exception there skips this step.
            if (serverImport && zpravaNazev == "CZ590C")
            {
                ServerImport.NewDocumentMsg(new ZallaDor.Ncts.Common.Zpráva()
                {
                    Mrn = mrn,
                    PodepsanaZprava = zpráva,
                    TypZpravy = "CZ590C"
                }, config["DirServerImportOut"], db, config["DirServerImportMsg"], Číselníky);
            }

        }

        internal void OdešliTETDO(string zpráva, string lrn, string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, lrn, zpravaNazev);
        }

        internal void OdešliTETDU(string zpráva, string mrn, string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, mrn, zpravaNazev);
        }

        internal void OdešliVVystup(string zpráva, string lrn, string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, lrn, zpravaNazev);
            // Like the MRN variant above, a CZ590C message also goes to server import, with the
            // lrn argument stored in the record's Mrn field.
            if (serverImport && zpravaNazev == "CZ590C")
            {
                ServerImport.NewDocumentMsg(new ZallaDor.Ncts.Common.Zpráva()
                {
                    Mrn = lrn,
                    PodepsanaZprava = zpráva,
                    TypZpravy = "CZ590C"
                }, config["DirServerImportOut"], db, config["DirServerImportMsg"], Číselníky);
            }
        }


        internal void OdešliVVyvoz(string zpráva, string lrn, string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, lrn, zpravaNazev);
        }

        internal void OdešliVManifest(string zpráva, string lrn, string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, lrn, zpravaNazev);
        }


        internal void OdešliVExs(string zpráva, string lrn, string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, lrn, zpravaNazev);
        }

        /// <summary>
        /// Stores the exit date on the EXS record found by MRN, then prints the VDD PDF. Every
        /// error is logged and never reaches the caller.
        /// </summary>
        internal void GenerateExsToPdfFiles(string mrn, DateTime? datumVystupu)
        {
            try
            {
                var ctx = new PostLineContext();
                ZallaDor.PostLine.DataEF.Models.VExs.VExs exs = null;

                var exsId = ZallaDor.PostLine.DataEF.Queries.VExsGetUUIdByMrn(mrn, ctx);
                // A missing record (null) and an empty GUID both end the method quietly, with no
                // save and no print.
                if (exsId == null)
                    return;

                if (exsId == Guid.Empty)
                    return;

                //querrying entities
                exs = ZallaDor.PostLine.DataEF.Queries.VExsGet(exsId.Value, ctx);

                //document has really occurred
                exs.Metadata_CRES15 = datumVystupu;

                // The exit date is saved before printing, so it stays stored even if building the
                // PDF fails afterwards.
                ZallaDor.PostLine.DataEF.Queries.SaveChanges(ctx);

                // The printer object receives this server and the current config, which it reads
                // while printing.
                ZpravaZGrcVyvozV2 zero = new ZpravaZGrcVyvozV2();
                zero.páťa = this;
                zero.Config = config;
                string ico = "";
                var name = exs.Consignment_Consignor_name;
                ico = exs.Consignment_Consignor_identificationNumber;
                // File name part: with consignor ID "123" and name "X" the result is "123_X". With
                // no ID it is just the name, and a missing name becomes an empty string.
                if (null == name)
                    name = "";
                if (null != ico)
                    name = string.Format(@"{0}_{1}", ico, name);

                // Reference number of the first transport document of type "N740", or null when
                // there is none.
                var functionalReferenceRef =
                                 exs.Consignment_TransportDocument.Where(td => td.type == "N740")?.FirstOrDefault()
                                 ?.referenceNumber;



                // Builds the target PDF path from the consignor part, the output folder setting,
                // the MRN and the functional reference.
                var bezNazvu = ZprávaZGřc.SestavNazevPdfEXS(name,
                    config["DirVDDvPDF"],
                    exs.ExportOperation_MRN,
                    functionalReferenceRef
                    );


                // The first print uses the passed exit date formatted yyyy-MM-dd. A null date
                // passes null.
                zero.TiskVDD(exs, bezNazvu, datumVystupu?.ToString("yyyy-MM-dd"), true);

                // The repeat print uses the stored Metadata_CRES15, which was just set to
                // datumVystupu, so both calls get the same date string.
                if (!string.IsNullOrEmpty(bezNazvu))
                    zero.TiskVDD(exs, bezNazvu, exs.Metadata_CRES15?.ToString("yyyy-MM-dd"), true);
            }
            catch (Exception e)
            {
                // The inner try keeps a logging failure from escaping the catch block.
                try
                {
                    ZallaDor.Common.Log.Write("Došlo k chybě při tisku EXS: " + e.ToString());
                }
                catch { }
            }
        }


        internal void OdešliTcpPřijaté(string zpráva, ZallaDor.Ncts.Klient.Tcp.TcpPrijate tcp)
        {
            OdesliXmlZprávu(zpráva, tcp.H01, "D_N_UKO");
        }



        /// <summary>
        /// Export-style call: isDovoz is false and isZNH keeps its default of false.
        /// </summary>
        internal void OdesliXmlZprávu(string zpráva,
          string identifikátor,
          string zpravaNazev)
        {
            OdesliXmlZprávu(zpráva, identifikátor, zpravaNazev, false);
        }

        /// <summary>
        /// Sends one signed XML message. It detects the ECR3 namespace, extracts the declarant ID,
        /// archives the NSC-wrapped signed text as ".signed", encrypts the inner message by
        /// reference, archives the re-wrapped result as ".encrypted" and finally writes it to the
        /// import folder. Steps must stay in this order because the second envelope has to wrap the
        /// already encrypted text.
        /// </summary>
        internal void OdesliXmlZprávu(string zpráva,
          string identifikátor,
          string zpravaNazev,
          bool isDovoz,
          bool isZNH = false)
        {
            // Odeslání "podepsané" zprávy.


            bool isEcr30 = zpráva.IndexOf(ECR3NAMESPACE) > 0;

            // Zjistíme deklaranta (abychom zohlednili zejména x509 data v šifrovaném podpisu A)
            var deklarantId = "";
            // The search text includes the opening quote of the ID attribute, so the ID starts
            // right after it.
            var deklarantIdentSearhString = isEcr30 ? "Participant Role=\"declarant\" Identification=\"" : "Ucastnik Role=\"deklarant\" Identifikator=\"";
            var participantIdenStartIndex = zpráva.IndexOf(deklarantIdentSearhString);

            if (participantIdenStartIndex > 0)
            {
                var plusIndex = isEcr30 ? 4 : 0;
                // The offsets skip exactly the search text: 41 characters for the older form and
                // 45 (41 + 4) for the ECR3 form.
                var indexModifier = 41;

                // Reads a fixed window of 27 characters starting at the ID, then cuts it at the
                // closing quote below. With no quote in the window the full 27 characters are
                // kept.
                deklarantId = zpráva.Substring(participantIdenStartIndex + indexModifier + plusIndex, 27);

                // An ID such as ABC" followed by more text keeps only "ABC". When the declarant is
                // not found, deklarantId stays empty and the envelope gets an empty clientID.
                var lastQuoteIndex = deklarantId.IndexOf("\"");
                if (lastQuoteIndex > 0)
                {
                    deklarantId = deklarantId.Substring(0, lastQuoteIndex);
                }
            }

            // This first envelope holds the message before encryption and is used only for the
            // ".signed" archive copy.
            var zprpod = ZašifrujDoNSCEnvelope(deklarantId, zpráva);

            var cesta = config["ArchivProCU"];
            // Test mode applies to message names ending in "C" until a fixed cutoff. It sends the
            // archive into a TEST subfolder, which is created on demand, and changes the delivery
            // folder below.
            var isTestActive = zpravaNazev.EndsWith("C") && DateTime.Now < new DateTime(2023, 10, 1);
            if (isTestActive)
            {
                cesta = Path.Combine(cesta, "TEST");
                if (!Directory.Exists(cesta))
                    Directory.CreateDirectory(cesta);
            }

            // Archive base name is "<name> <identifier>.xml", for example "D_N_PODV X1.xml". ZNH
            // messages, or a name that already exists, get a GUID appended to the identifier.
            var cesta_zpr = Path.Combine(cesta, zpravaNazev + " " + identifikátor + ".xml");
            if (isZNH || File.Exists(cesta_zpr))
            {
                cesta_zpr = Path.Combine(cesta, zpravaNazev + " " + identifikátor + Guid.NewGuid().ToString() + ".xml");
            }

            // The ".signed" suffix is added to the base path, and FileMode.Create overwrites a
            // file with the same full name.
            StreamWriter sw_tr = new StreamWriter(File.Open(cesta_zpr + ".signed", FileMode.Create, FileAccess.Write));
            sw_tr.Write(zprpod);
            sw_tr.Close();

            // zpráva is replaced by its encrypted form here, which is what the second envelope and
            // the delivered file contain.
            ZašifrujXmlZprávu(ref zpráva);

            // Same declarant ID as the first envelope, now wrapping the encrypted message.
            zprpod = ZašifrujDoNSCEnvelope(deklarantId, zpráva);

            sw_tr = new StreamWriter(File.Open(cesta_zpr + ".encrypted", FileMode.Create, FileAccess.Write));
            sw_tr.Write(zprpod);
            sw_tr.Close();

            var dirImport = config["DirToVAN"];
            var dirImportZNH = config["DirToVANZNH"];
            // Without a separate ZNH folder setting, ZNH messages go to the normal import folder.
            if (string.IsNullOrEmpty(dirImportZNH))
            {
                dirImportZNH = dirImport;
            }

            // In test mode the message is delivered to DirToTestVAN when that setting exists.
            // Otherwise the method returns after archiving and nothing is delivered.
            if (isTestActive)
            {
                if (config["DirToTestVAN"] != null)
                    dirImport = config["DirToTestVAN"];
                else
                    return;
            }
            //odeslat do ECR
            StreamWriter sw = new StreamWriter(File.Open(

                Path.Combine(isZNH ? dirImportZNH : dirImport, String.Format("{0}-{1}.xml",
                    identifikátor,
                    zpravaNazev)), FileMode.Create, FileAccess.Write));
            // Delivered file name is "<identifier>-<name>.xml", for example "X1-D_N_PODV.xml". A
            // second send with the same pair overwrites the earlier file.
            sw.Write(zprpod);
            sw.Close();
        }

        /// <summary>
        /// Zašifruje zprávu dle CryptCertificate a VZORU pro bytové uložení dat v xml v NCTS 
        /// </summary>
        /// <param name="zpráva"></param>
        private void ZašifrujXmlZprávu(ref string zpráva)
        {
            // An empty setting stops here with an ApplicationException, before any certificate
            // search.
            if (config["CryptCertificate"].Trim() == string.Empty)
                throw new ApplicationException("Nelze zašifrovat zprávu - šifrovací certifikát není nastaven.");

            var issuerName = config["CryptCertificate"].Trim();
            // The setting has the form "<issuer>|<serial>". The part before the last '|' is the
            // default issuer, so the value must contain a '|' or Substring throws.
            issuerName = issuerName.Substring(0, issuerName.LastIndexOf('|')); // Memo IssuerName;

            try
            {
                // Decides between the ECR3 and ECR2 algorithm choices and XPath paths used below.
                bool isEcr30 = zpráva.IndexOf(ECR3NAMESPACE) > 0;

                // Máme zpravu a certifikát
                BXMLEncAllowed.TElXMLEncryptor XMLEnc = null; // null = nevytvořen a nezkoušen
                BXMLSecAllowed.TElXMLKeyInfoX509Data kidata2 = null;// null = nevytvořen a nezkoušen

                // The message is loaded into the SecureBlackbox DOM because the encryptor works on
                // its nodes, not on System.Xml nodes.
                Stream st = new MemoryStream(Encoding.UTF8.GetBytes(zpráva));
                var doc = new SBXMLCore.TElXMLDOMDocument();
                doc.LoadFromStream(st, "utf-8", false);

                try
                {
                    XMLEnc = new BXMLEncAllowed.TElXMLEncryptor();

                    BX509Allowed.TElX509Certificate cert = null;

                    BCertStorageAllowed.TElWinCertStorage SBStore1 = new BCertStorageAllowed.TElWinCertStorage();
                    SBStore1.StorageType = BCertStorageAllowed.TSBStorageType.stSystem;
                    string kryptoCertifikat = config["CryptCertificate"];
                    // Serial part after the last '|'. With "CN=X|0A1B" the serial searched for is
                    // "0A1B".
                    var certNumber = kryptoCertifikat.Substring(kryptoCertifikat.LastIndexOf("|") + 1);
                    Log.Write(string.Format("Hledám šifrovací certifikát číslo x: {0}", certNumber));

                    // Potřebujeme projít všechny uložiště a nádstě v daném uložišti
                    var ncertif = 0;
                    var FindCertificate = false;

                    // Jenom AddressBook a TrustedPeople (to rozumně mohlo existovat).
                    // Další "uložiště" (pokus o vyhledání prázdného uložiště) obvykle vedlo k chybě.
                    Log.Write(string.Format("AppServer.ZašifrujXmlZprávu: {0}", "Prohledám AddressBook"));
                    // Only these two system stores are searched, in this order. The same store
                    // object is reused by changing its name and refreshing it.
                    SBStore1.SystemStores.Text = "AddressBook";
                    SBStore1.Refresh();
                    Log.Write(string.Format("AppServer.ZašifrujXmlZprávu: Nalezených certifikátů v AddressBook: {0}", SBStore1.Count));

                    try
                    {
                        // A certificate that fails to load is logged and skipped, and the scan
                        // goes on with the next index.
                        while (ncertif < SBStore1.Count && !FindCertificate)
                        {
                            try
                            {
                                cert = SBStore1.get_Certificates(ncertif);
                                var serialNumber = SBUtils.__Global.BinaryToString(cert.SerialNumber);
                                Log.Write(string.Format("AppServer.ZašifrujXmlZprávu-AddressBook: Nalezen certifikát s ID={0}", serialNumber));
                                // Exact, case-sensitive string comparison between the configured
                                // serial and the certificate serial converted to text.
                                FindCertificate = certNumber == serialNumber;
                                ncertif++;
                            }
                            catch (Exception ex)
                            {
                                Log.Write(string.Format("AppServer.ZašifrujXmlZprávu-AddressBook: chyba při práci s certifikátem s pořadovým číslem {0}: {1}", ncertif, ex.ToString()));
                                ncertif++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Write(string.Format("AppServer.ZašifrujXmlZprávu-AddressBook: {0}", ex.ToString()));
                    }

                    if (!FindCertificate)
                    {
                        Log.Write(string.Format("AppServer.ZašifrujXmlZprávu: {0}", "Prohledám TrustedPeople"));
                        SBStore1.SystemStores.Text = "TrustedPeople";
                        SBStore1.Refresh();
                        Log.Write(string.Format("AppServer.ZašifrujXmlZprávu: Nalezených certifikátů v TrustedPeople: {0}", SBStore1.Count));
                        ncertif = 0;
                        try
                        {
                            // Unlike the AddressBook loop, one exception here ends the whole
                            // TrustedPeople scan.
                            for (; ncertif < SBStore1.Count && !FindCertificate; ncertif++)
                            {
                                cert = SBStore1.get_Certificates(ncertif);
                                var serialNumber = SBUtils.__Global.BinaryToString(cert.SerialNumber);
                                Log.Write(string.Format("AppServer.ZašifrujXmlZprávu-TrustedPeople: Nalezen certifikát s ID={0}", serialNumber));
                                FindCertificate = certNumber == serialNumber;
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Write(string.Format("AppServer.ZašifrujXmlZprávu-TrustedPeople: chyba při práci s certifikátem s pořadovým číslem {0}: {1}", ncertif, ex.ToString()));
                        }
                    }

                    // Both loops stop as soon as the flag is set, so cert holds the matching
                    // certificate.
                    if (FindCertificate)
                    {
                        Log.Write("Nalezen certifikát");
                        kidata2 = new BXMLSecAllowed.TElXMLKeyInfoX509Data(false);
                        kidata2.Certificate = cert;
                        // The issuer written into the output later comes from the found
                        // certificate and replaces the one taken from the setting.
                        issuerName = cert.ToX509Certificate2(false).Issuer;
                    }
                    else
                    {
                        Log.Write(string.Format("AppServer.ZašifrujXmlZprávu: Nepodařilo se načíst šifrovací certifikát - {0}.", config["CryptCertificate"]));
                        // This exception is caught by the outer handler and rewrapped there with
                        // its full text.
                        throw new ApplicationException(string.Format("AppServer.ZašifrujXmlZprávu: Nepodařilo se načíst šifrovací certifikát - {0}.", config["CryptCertificate"]));
                    }


                    // Only the element with this fixed ID is encrypted. Its attributes are cleared
                    // first, so they are missing from the encrypted content.
                    var datanode = doc.GetElementByID("id-2952680602") as SBXMLCore.TElXMLDOMNode;
                    ((ArrayList)datanode.Attributes).Clear();

                    // The generated content key is itself encrypted, using the certificate key
                    // data assigned below.
                    XMLEnc.EncryptKey = true;
                    XMLEnc.EncryptionMethod = (short)(isEcr30 ? 1 : 0);// 0: SBXMLEnc.exmTripleDES;

                    XMLEnc.EncryptedDataType = (short)0; // SBXMLEnc.exdtElement;
                    XMLEnc.KeyEncryptionType = (short)0; // SBXMLEnc.exkKeyEncryptionKey;
                    XMLEnc.KeyTransportMethod = (short)0; // SBXMLEnc.exkRSAOP;
                    XMLEnc.KeyWrapMethod = isEcr30 ? (short)3 : (short)0;

                    BXMLSecAllowed.TElXMLKeyInfoSymmetricData key = new BXMLSecAllowed.TElXMLKeyInfoSymmetricData(true);

                    // Key and IV sizes follow the chosen algorithm: ECR3 and ECR2 messages get
                    // different generated key material.
                    if (isEcr30)
                    {
                        // Pro ECR3.0 a vyšší musí být AES s využitím IV a to klíčem 128 bitu.
                        key.Key.Generate(256);
                        key.Key.GenerateIV(128);
                    }
                    else
                    {// Pro ECR2.0 TripleDES (s 192bitovým klíčem).
                        key.Key.Generate(192);
                        key.Key.GenerateIV(64);
                    }

                    // KeyData is the random content key, and KeyEncryptionKeyData is the
                    // certificate that encrypts it.
                    XMLEnc.KeyData = key;
                    XMLEnc.KeyEncryptionKeyData = kidata2;


                    // Declaring both prefixes on the root lets the encrypted output use "ds" and
                    // "en" without redeclaring them.
                    doc.DocumentElement.SetAttribute("xmlns:ds", "http://www.w3.org/2000/09/xmldsig#");
                    doc.DocumentElement.SetAttribute("xmlns:en", "http://www.w3.org/2001/04/xmlenc#");	// test xml decoding as according to W3C Recommedation

                    // Encrypt, Save and ReplaceChild run in this order: Save builds the
                    // EncryptedData node, which then takes the original element's place in the
                    // document.
                    XMLEnc.Encrypt(datanode);

                    SBXMLCore.TElXMLDOMNode tempNode = XMLEnc.Save(doc);

                    datanode.ParentNode.ReplaceChild(tempNode, datanode);

                    // The SecureBlackbox DOM is turned back into text so System.Xml can
                    // post-process it.
                    zpráva = ECR30Helpers.GetXMLString(doc);

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.PreserveWhitespace = true;   // Doleží při výměně za NSCEnvelope. Odstraní takový divný formátovací problém při Decode v NSCEnvelope }
                    XmlNamespaceManager namespaceManager = new XmlNamespaceManager(xmlDoc.NameTable);

                    // The "ecr" prefix must match the envelope namespace detected earlier, or none
                    // of the XPath queries below find anything.
                    namespaceManager.AddNamespace("ecr", isEcr30 ? ECR3NAMESPACE : ECR2NAMESPACE);
                    namespaceManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                    namespaceManager.AddNamespace("en", "http://www.w3.org/2001/04/xmlenc#");

                    xmlDoc.LoadXml(zpráva);

                    // Path to the KeyInfo inside the encrypted key, differing only in envelope and
                    // message element names between the two formats.
                    var NSSablona03 = isEcr30
                        ? "/ecr:EcrEnvelope/ecr:XmlMessage/en:EncryptedData/ds:KeyInfo/en:EncryptedKey/ds:KeyInfo/"
                        : "/ecr:EcrObalka/ecr:XmlZprava/en:EncryptedData/ds:KeyInfo/en:EncryptedKey/ds:KeyInfo/";
                    // The issuer name in the issuer-serial block is replaced by the issuer chosen
                    // above. A missing node is silently skipped.
                    var xmlNode = xmlDoc
                        .SelectSingleNode(NSSablona03 + "ds:X509Data/ds:X509IssuerSerial/ds:X509IssuerName", namespaceManager);
                    // Tady by mohly dojít data o vydavateli


                    if (xmlNode != null)
                        xmlNode.InnerText = issuerName;
                    // Subject name, certificate body and key value are removed, leaving only the
                    // issuer-serial reference to identify the certificate.
                    xmlNode = xmlDoc
                        .SelectSingleNode(NSSablona03 + "ds:X509Data/ds:X509SubjectName", namespaceManager);
                    // Odstraníme nepotřebný element - je to všechno jedno...
                    if (xmlNode != null)
                    {
                        xmlNode.ParentNode.RemoveChild(xmlNode);
                    }
                    xmlNode = xmlDoc
                        .SelectSingleNode(NSSablona03 + "ds:X509Data/ds:X509Certificate", namespaceManager);
                    // Odstraníme nepotřebný element - je to všechno jedno...
                    if (xmlNode != null)
                    {
                        xmlNode.ParentNode.RemoveChild(xmlNode);
                    }
                    xmlNode = xmlDoc
                        .SelectSingleNode(NSSablona03 + "ds:KeyValue", namespaceManager);
                    // Odstraníme nepotřebný element - je to všechno jedno...
                    if (xmlNode != null)
                    {
                        xmlNode.ParentNode.RemoveChild(xmlNode);
                    }

                    // When CryptCertificateString is set, it overrides the first X509IssuerName
                    // anywhere in the document, including the value just written.
                    var issuerNameString = config["CryptCertificateString"];
                    if (!string.IsNullOrWhiteSpace(issuerNameString))
                    {
                        xmlNode = xmlDoc
                        .SelectSingleNode("//ds:X509IssuerName", namespaceManager);
                        if (xmlNode != null)
                        {
                            xmlNode.InnerText = issuerNameString;
                        }
                    }

                    // The message is returned through the ref parameter as serialized XML with
                    // whitespace preserved.
                    zpráva = xmlDoc.OuterXml;

                }
                finally
                {
                    ((IDisposable)XMLEnc).Dispose();
                    // Cleanup runs after success and failure alike. kidata2 is null when no
                    // certificate was found.
                    if (kidata2 != null)
                        kidata2.Dispose();
                }

            }
            catch (Exception e)
            {
                // Every failure in the try block, including certificate lookup, comes out as an
                // ApplicationException carrying the original exception text.
                throw new ApplicationException(string.Format("AppServer.ZašifrujXmlZprávu: Nepodařilo se zprávu zašifrovat.{0}{1}",
                  Environment.NewLine,
                  e.ToString()));
            }
        }
        /// <summary>
        /// Zašifruje datovou zprávu do obálky NSC dle NSC šifrovacího certifikátu
        /// </summary>
        /// <param name="deklarantId"></param>
        /// <param name="datovaZprava"></param>
        /// <returns></returns>
        private string ZašifrujDoNSCEnvelope(string deklarantId, string datovaZprava)
        {
            // With DoNotEncrypt set to "true" (any letter case), the message is returned
            // unwrapped, so neither archive copy nor the delivered file gets an envelope.
            if (config["DoNotEncrypt"]?.ToLower() == "true")
                return datovaZprava;

            GC.Collect();
            // Both the ID and the message are inserted as raw text. A quote in the ID or a message
            // that is not well-formed XML makes loading fail, which surfaces as the wrapped
            // exception below.
            var zprPom = string.Format(@"<NSCEnvelope clientID=""{0}""><Data>{1}</Data></NSCEnvelope>", deklarantId, datovaZprava);
            try
            {
                BXMLEncAllowed.TElXMLEncryptor XMLEnc = null; // null = nevytvořen a nezkoušen
                BXMLSecAllowed.TElXMLKeyInfoX509Data kidata2 = null;// null = nevytvořen a nezkoušen
                SBXMLCore.TElXMLDOMDocument doc = new SBXMLCore.TElXMLDOMDocument();


                using (Stream st = new MemoryStream(Encoding.UTF8.GetBytes(zprPom)))
                {
                    doc.LoadFromStream(st, "utf-8", false);
                }

                try
                {
                    XMLEnc = new BXMLEncAllowed.TElXMLEncryptor();

                    BX509Allowed.TElX509Certificate cert = new BX509Allowed.TElX509Certificate();

                    X509Certificate2 clCert = null;
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    
                    try
                    {
                        // The resource name must contain the search text after its first
                        // character, which a namespace-qualified resource name satisfies. With no
                        // match the name is null, the stream lookup throws, and the catch turns
                        // this into "NSC certificate could not be loaded".
                        var names = Assembly.GetExecutingAssembly().GetManifestResourceNames();
                        string whatWeSearchFor = names.Where(m => m.IndexOf("Clonet.cer") > 0).FirstOrDefault();
                        
                        Stream manifestResourceStream = assembly.GetManifestResourceStream( whatWeSearchFor);
                        // The same resource bytes are loaded twice: once into the SecureBlackbox
                        // certificate for encrypting, and once, after rewinding the stream, into
                        // an X509Certificate2 used for the name fields.
                        cert.LoadFromStream(manifestResourceStream, (int)manifestResourceStream.Length);

                        manifestResourceStream.Position = 0;
                        byte[] rawData = new byte[manifestResourceStream.Length];
                        manifestResourceStream.Read(rawData, 0, rawData.Length);
                        clCert = new X509Certificate2(rawData);
                    }
                    catch (Exception)
                    {
                        throw new ApplicationException("Nepodařilo se načíst NSC šifrovací certifikát");
                    }


                    kidata2 = new BXMLSecAllowed.TElXMLKeyInfoX509Data(false);
                    kidata2.Certificate = cert;

                    // Only the first Data element is encrypted. The envelope built above has
                    // exactly one.
                    SBXMLCore.TElXMLDOMNode datanode = doc.DocumentElement.GetElementsByTagName("Data")[0];

                    ((ArrayList)datanode.Attributes).Clear();

                    // Fixed algorithm settings, whatever the message version. The earlier ECR
                    // detection does not affect the envelope.
                    XMLEnc.EncryptKey = true;
                    XMLEnc.EncryptionMethod = 0; //SBXMLEnc.exmTripleDES;
                    XMLEnc.KeyEncryptionType = 0; // SBXMLEnc.exkKeyEncryptionKey;
                    XMLEnc.KeyTransportMethod = 0; // SBXMLEnc.exkRSAOP;
                    XMLEnc.KeyWrapMethod = 0; //SBXMLEnc.exkkwmTripleDES;
                    XMLEnc.EncryptedDataType = 0; // SBXMLEnc.exdtElement;

                    BXMLSecAllowed.TElXMLKeyInfoSymmetricData key = new BXMLSecAllowed.TElXMLKeyInfoSymmetricData(true);

                    // A 192-bit key with a 64-bit IV, matching the algorithm settings above.
                    key.Key.Generate(192);
                    key.Key.GenerateIV(64);

                    XMLEnc.KeyData = key;
                    XMLEnc.KeyEncryptionKeyData = kidata2;
                    XMLEnc.Encrypt(datanode);

                    // The using block disposes the saved node after it has been placed into the
                    // document and the text has been read out.
                    using (SBXMLCore.TElXMLDOMNode tempNode = XMLEnc.Save(doc))
                    {
                        datanode.ParentNode.ReplaceChild(tempNode, datanode);

                        datovaZprava = ECR30Helpers.GetXMLString(doc);

                        var xmlDoc = new XmlDocument();
                        xmlDoc.PreserveWhitespace = true;   // Doleží při výměně za NSCEnvelope. Odstraní takový divný formátovací problém při Decode v NSCEnvelope }
                        XmlNamespaceManager namespaceManager = new XmlNamespaceManager(xmlDoc.NameTable);

                        namespaceManager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                        namespaceManager.AddNamespace("xenc", "http://www.w3.org/2001/04/xmlenc#");

                        xmlDoc.LoadXml(datovaZprava);

                        // Issuer and subject are written as the embedded certificate's
                        // distinguished names, and each is skipped if its node is missing.
                        var xmlNode = xmlDoc
                            .SelectSingleNode("//ds:X509IssuerName", namespaceManager);
                        // Tady by mohly dojít data o vydavateli
                        if (xmlNode != null)
                            xmlNode.InnerText = clCert.IssuerName.Name;
                        xmlNode = xmlDoc
                            .SelectSingleNode("//ds:X509SubjectName", namespaceManager);
                        // Tady by mohly dojít data o vydavateli
                        if (xmlNode != null)
                            xmlNode.InnerText = clCert.SubjectName.Name;
                        datovaZprava = xmlDoc.OuterXml;

                        return datovaZprava;

                    }
                }
                finally
                {
                    ((IDisposable)XMLEnc).Dispose();
                    if (kidata2 != null) kidata2.Dispose();
                }

            }
            catch (Exception e)
            {
                // Like the message encryption, every failure is rewrapped with the inner exception
                // text.
                throw new ApplicationException(string.Format("AppServer.ZašifrujDoNSCEnvelope: Nepodařilo se zprávu zašifrovat.{0}{1}",
                  Environment.NewLine,
                  e.ToString()));
            }
        }

        /// <summary>
        /// Archives the CSV under ArchivProCU, adding a GUID when the name is taken, then writes
        /// the same text to DirToVAN without any envelope or encryption. The delivered copy
        /// overwrites a file of the same name.
        /// </summary>
        internal void OdesliCsvZprávu(string zprava,
      string fileName)
        {
            var cesta_zpr = Path.Combine(config["ArchivProCU"], fileName + ".csv");
            if (File.Exists(cesta_zpr))
            {
                cesta_zpr = Path.Combine(config["ArchivProCU"], fileName + Guid.NewGuid().ToString() + ".csv");
            }

            StreamWriter sw_tr = new StreamWriter(File.Open(cesta_zpr, FileMode.Create, FileAccess.Write));
            sw_tr.Write(zprava);
            sw_tr.Close();

            var dirImport = config["DirToVAN"];
            //odeslat do ECR
            StreamWriter sw = new StreamWriter(File.Open(
                Path.Combine(dirImport, fileName + ".csv"), FileMode.Create, FileAccess.Write));
            sw.Write(zprava);
            sw.Close();
        }

        internal void StornujTcpVydané(string zpráva, ZallaDor.Ncts.Klient.Tcp.TcpVydane tcp)
        {
            // Cancellation of an issued document uses H01 as the identifier, while the send above
            // uses H02.
            OdesliXmlZprávu(zpráva, tcp.H01, "D_N_STO");
        }

        internal void StornujVyvoz(string zpráva, ZallaDor.Ncts.Klient.Vyvoz.VyvozData vyvoz)
        {
            OdesliXmlZprávu(zpráva, vyvoz.H01, "D_N_STOV");
        }

        internal void StornujVystup(string zpráva, ZallaDor.Ncts.Klient.Vyvoz.VystupData vystup)
        {
            // This mirrors OdešliVystup with a different test: only the Stornován state gives the
            // manifest message name.
            var cz515Nazev = vystup.Stav == VystupStav.Stornován ? "D_N_MANIF" : "D_N_UKOV";

            OdesliXmlZprávu(zpráva, vystup.H01, cz515Nazev);
        }

        internal void SetreniVyvoz(string zpráva, ZallaDor.Ncts.Klient.Vyvoz.VyvozData vyvoz)
        {
            // Inquiry messages also use the H01 identifier.
            OdesliXmlZprávu(zpráva, vyvoz.H01, "D_I_PATV");
        }

        /// <summary>
        /// Sets an appSettings value in the given configuration file. When the key is missing it
        /// appends a new add element, which requires an appSettings element under the root.
        /// </summary>
        private void ZapišHodnotuDoKonfiguračníhoSouboru(string cestaKeKonfiguračnímuSouboru, string názevKlíče, string hodnota)
        {
            var document = new XmlDocument();
            document.Load(cestaKeKonfiguračnímuSouboru);

            // The key is placed into the XPath literal as is, so a key containing an apostrophe
            // breaks the query.
            var uzelSElementemKódŘízení = document.DocumentElement.SelectSingleNode("appSettings/add[@key='" + názevKlíče + "']");
            if (uzelSElementemKódŘízení == null)
            {
                var klíč = document.CreateElement("add");
                var atributKlíč = document.CreateAttribute("key");
                atributKlíč.Value = názevKlíče;
                klíč.Attributes.Append(atributKlíč);
                var atributHodnota = document.CreateAttribute("value");
                atributHodnota.Value = hodnota;
                klíč.Attributes.Append(atributHodnota);
                uzelSElementemKódŘízení = document.DocumentElement.SelectSingleNode("appSettings").AppendChild(klíč);
            }
            // Runs for both an existing and a newly created element, so the value is always the
            // one passed in.
            uzelSElementemKódŘízení.Attributes["value"].Value = hodnota;
            document.Save(cestaKeKonfiguračnímuSouboru);
        }

        /// <summary>
        /// Writes the L3O export for the date range and returns the new control number. An empty
        /// export returns an empty string and leaves the counter unchanged.
        /// </summary>
        internal string OdesliL3OzTcpVproLM(DateTime pocatecniDatum, DateTime koncoveDatum)
        {
            var zpráva = db.NactiZpravuTcpVproL3OodpisLM(pocatecniDatum, koncoveDatum, Číselníky);
            // A Ctrl-Z character is appended to the non-empty text as the end-of-file marker.
            if (zpráva == "") return "";
            // nakonec přidám EOF
            zpráva = zpráva + "\x1A";

            var controlNumber = config["NameL3O"];
            // NameL3O is a 4-character prefix followed by a number. "ABCD0042" becomes "ABCD0043",
            // and "ABCD9999" wraps to "ABCD0000". A non-numeric tail makes Convert.ToInt32 throw
            // before anything is written.
            int number = Convert.ToInt32(controlNumber.Substring(4));
            number++;
            if (number > 9999) number = 0;
            controlNumber = string.Format("{0}{1}", controlNumber.Substring(0, 4), number.ToString().PadLeft(4, '0'));
            var cestaKeKonfiguračnímuSouboru = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar.ToString()
            + "AppServer.exe.config";
            // The counter is saved before the export file is written, so a failed write still uses
            // up the number.
            ZapišHodnotuDoKonfiguračníhoSouboru(cestaKeKonfiguračnímuSouboru, "NameL3O", controlNumber);
            // The file is named after the control number, and FileMode.Create replaces an existing
            // file with that name.
            var fs = new FileStream(Path.Combine(config["DirToECR"], controlNumber + ".L3O"), FileMode.Create);
            // The text is written as Windows-1252, not UTF-8.
            var sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding("windows-1252"));
            sw.Write(zpráva);
            sw.Flush();
            sw.Close();
            fs.Close();
            // Reloads the settings from konfiguracniSoubor so config reflects the file as it now
            // stands.
            config = new Config(konfiguracniSoubor);
            return controlNumber;
        }


        #endregion
    }
}
