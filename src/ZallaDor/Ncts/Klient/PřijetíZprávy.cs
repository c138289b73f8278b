/*
 * Turns one incoming ECR envelope file into a typed ZprávaZGřc result object. PřijmiZprávu reads
 * the envelope as version 3.0 or 2.0 and rejects anything else, then takes the message type, mrn,
 * lrn and GRC scenario GUID from it. It uses the type, or database lookups by mrn and lrn, to
 * settle the message family. RozšifrujECR30Zprávu or RozšifrujXmlZprávu decrypts the file with the
 * certificate from the MY store whose serial number the message names, checks the signature
 * through OvěřPodpis, and leaves the resulting texts in fields. A second switch on the type
 * creates the result, sender or recipient and owner are looked up to build archive, PDF and
 * tax-reply file names, and ArchivujZprávy writes the signed and encrypted copies; all steps share
 * the instance fields, so the order inside PřijmiZprávu matters, while PřesuňZprávuDoArchivu and
 * PřesuňZprávuDoVadných separately move the source file into the archive or the defect folder.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Runtime;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using ZallaDor.Ncts.Klient.Tcp;
using System.Numerics;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using DovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;
using TcpVydane = ZallaDor.Ncts.Klient.Tcp.TcpVydane;
using VystupEXS = ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS;
namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// One instance handles one file: the constructor binds it to a path, and PřijmiZprávu fills
    /// the private fields step by step, so a field read by a later step is valid only after the
    /// step that sets it has run.
    /// </summary>
    class PřijetíZprávy
    {
        /// <summary>
        /// Family of a message. It selects which of the four configured certificate names applies
        /// and, for codes shared between families (CZ906A, CZ907A, ERROR, CC917C), which result
        /// class is created.
        /// </summary>
        private enum CertificateType
        {
            /// <summary>
            /// Starting value in PřijmiZprávu; it stays None only when the CZE02A case skips
            /// decryption.
            /// </summary>
            None = -1,
            Tranzit = 0,
            Vyvoz = 1,
            /// <summary>
            /// Not a final family: it is passed in when the code alone cannot decide, and
            /// GetCerticateByMrnLrn replaces it with the family of the record found by mrn or lrn.
            /// </summary>
            TranzitVyvozDovoz = 2,
            Dovoz = 3,
            Zaruky = 4,
            ETD = 5,
            /// <summary>
            /// The V2 members go with the CC…C message codes and with record tables reached through
            /// Queries rather than through páťa.db.
            /// </summary>
            TranzitV2 = 6,
            VyvozV2 = 7,
            /// <summary>
            /// Passed in for CC917C and for the V2 retry; GetCerticateByMrnLrnV2 replaces it with
            /// TranzitV2, VyvozV2 or DovozV2 when a record is found.
            /// </summary>
            TranzitVyvozDovozV2 = 8,
            DovozV2 = 9

        }

        #region Veřejné sekce
        /// <summary>
        /// Only stores references and names; no file is opened here, so a missing or locked file
        /// shows up later in PřijmiZprávu or in the move methods.
        /// </summary>
        public PřijetíZprávy(string názevSouboruSCestou, AppServer páťa)
        {
            this.názevSouboruSCestou = názevSouboruSCestou;
            // Bare file name without directory; the move methods build their target names from it,
            // and it is copied onto the result object.
            this.názevSouboru = Path.GetFileName(názevSouboruSCestou);

            this.páťa = páťa;
            cfg = páťa.config;
            db = páťa.db;
            číselníky = páťa.Číselníky;
        }

        /// <summary>
        /// Moves the received file into the folder named by the ArchivVadne setting. If a file of
        /// that name is already there, the target gets "." plus a new GUID appended, e.g. "a.xml"
        /// becomes "a.xml.&lt;guid&gt;", so nothing is overwritten.
        /// </summary>
        public void PřesuňZprávuDoVadných()
        {
            // názevSouboru is already a bare name, so Path.GetFileName leaves it unchanged; the
            // existence test only decides between the plain target and the GUID-suffixed one.
            if (!File.Exists(Path.Combine(cfg["ArchivVadne"], Path.GetFileName(názevSouboru))))
            {
                try
                {
                    Log.Write(String.Format("Přesouvám soubor {0} do {1}.", názevSouboruSCestou, Path.Combine(cfg["ArchivVadne"], Path.GetFileName(názevSouboru))));
                    // Directory.Move also moves a single file; it throws IOException in cases such
                    // as a move to another volume, which the catch below handles.
                    Directory.Move(názevSouboruSCestou, Path.Combine(cfg["ArchivVadne"], Path.GetFileName(názevSouboru)));
                }
                catch ( IOException )
                {
                    // Fallback is copy then delete. If File.Copy throws, the delete is not
                    // reached, the source stays in place and the exception leaves the method.
                    Log.Write(String.Format("Kopíruji soubor {0} do {1}.", názevSouboruSCestou, Path.Combine(cfg["ArchivVadne"], Path.GetFileName(názevSouboru))));
                    File.Copy(názevSouboruSCestou, Path.Combine(cfg["ArchivVadne"], Path.GetFileName(názevSouboru)));
                    File.Delete(názevSouboruSCestou);
                }
            }
            else
            {
                try
                {
                    Log.Write(String.Format("Přesouvám (2) soubor {0} do {1}.", názevSouboruSCestou, Path.Combine(cfg["ArchivVadne"], Path.GetFileName(názevSouboru))));
                    // Same move as above but to a unique GUID-suffixed name, because the plain
                    // name is already taken in the target folder.
                    Directory.Move(názevSouboruSCestou, Path.Combine(cfg["ArchivVadne"], Path.GetFileName(názevSouboru) + "." + Guid.NewGuid().ToString()));
                }
                catch ( IOException )
                {
                    Log.Write(String.Format("Kopíruji (2) soubor {0} do {1}.", názevSouboruSCestou, Path.Combine(cfg["ArchivVadne"], Path.GetFileName(názevSouboru))));
                    // A new GUID is generated here, so the name of the copy differs from the one
                    // the failed move tried.
                    File.Copy(názevSouboruSCestou, Path.Combine(cfg["ArchivVadne"], Path.GetFileName(názevSouboru) + "." + Guid.NewGuid().ToString()));
                    File.Delete(názevSouboruSCestou);
                }

            }

        }

        /// <summary>
        /// Same move-with-fallback logic as PřesuňZprávuDoVadných, but into the ArchivOdCU folder
        /// and without log lines.
        /// </summary>
        public void PřesuňZprávuDoArchivu()
        {
            if (!File.Exists(Path.Combine(cfg["ArchivOdCU"], Path.GetFileName(názevSouboru))))
            {
                try
                {
                    Directory.Move(názevSouboruSCestou, Path.Combine(cfg["ArchivOdCU"], Path.GetFileName(názevSouboru)));
                }
                catch (IOException)
                {
                    File.Copy(názevSouboruSCestou, Path.Combine(cfg["ArchivOdCU"], Path.GetFileName(názevSouboru)));
                    File.Delete(názevSouboruSCestou);
                }
            }
            else
            {
                try
                {
                    // The plain name already exists in ArchivOdCU, so the file gets a GUID suffix;
                    // if the move throws IOException, the fallback copies under another fresh GUID
                    // and deletes the source.
                    Directory.Move(názevSouboruSCestou, Path.Combine(cfg["ArchivOdCU"], Path.GetFileName(názevSouboru) + "." + Guid.NewGuid().ToString()));
                }
                catch (IOException)
                {
                    File.Copy(názevSouboruSCestou, Path.Combine(cfg["ArchivOdCU"], Path.GetFileName(názevSouboru) + "." + Guid.NewGuid().ToString()));
                    File.Delete(názevSouboruSCestou);
                }
            }
        }

        /// <summary>
        /// Full receive pipeline for the bound file: load certificate names, read the envelope and
        /// its attributes, decrypt and verify by message family, create the result, look up sender,
        /// recipient and owner, archive, then fill the result. Any exception is recorded in
        /// PerformanceDiagnostics, logged and thrown again, so the caller sees unknown types,
        /// missing records and failed decryption or signature checks as exceptions.
        /// </summary>
        public ZprávaZGřc PřijmiZprávu()
        {
            // Counts the request separately from the timed operation opened on the next line;
            // disposing the using block ends that operation on every exit path, including
            // exceptions.
            PerformanceDiagnostics.NoteRequest("ReceiveMessage", názevSouboruSCestou);
            using ( PerformanceDiagnostics.BeginOperation("ReceiveMessage", false, názevSouboruSCestou) )
            {
                try
                {
                    ZprávaZGřc výsledek = null;

                    // Must run before any decryption call, because both decrypt methods and the
                    // mrn/lrn lookups return these four certificate-name fields.
                    NačtiNázevDešifrovacíhoCertifikátu();
                    // Sets isECR30 or isECR20 and the envelope objects that NačtiAtributyObálky
                    // reads next; swapping these two calls would leave the attribute step without
                    // an envelope.
                    NačtiZprávuZeSouboru();
                    // Fills typZprávy, mrn, lrn, eoriDokladId and grcGuidScénáře, and throws when
                    // required header parts are missing or neither mrn nor lrn is present.
                    NačtiAtributyObálky();
                    // Takes the return value of the decrypt call, which can differ from the family
                    // passed in when the family is resolved by database lookup; the second switch
                    // depends on that returned value.
                    PřijetíZprávy.CertificateType typCertifikatu = PřijetíZprávy.CertificateType.None;

                    // Version 3.0 envelopes go through RozšifrujECR30Zprávu, which also keeps the
                    // full decrypted text in rozšifrovanáZpráva.
                    if (isECR30 == true)
                    {
                        // A gateway error is only written to the log here; it does not stop
                        // processing, which continues by message type.
                        if (zprávaVObálce30 != null)
                        {
                            if (zprávaVObálce30.Error != null && zprávaVObálce30.Error.Description != null)
                            {
                                Log.Write(String.Format("Chyba ECR brány č.: {0}{1}{2}",
                                    zprávaVObálce30.Error.Code,
                                    (zprávaVObálce30.Error.Type == null) ? "" : String.Format(" ({0})", zprávaVObálce30.Error.Type),
                                    (zprávaVObálce30.Error.Description == null) ? "" : String.Format(" - {0}", zprávaVObálce30.Error.Description)));
                            }
                        }

                        // Normalises new-style codes: in any type ending in "C" every "CZ" becomes
                        // "CC", e.g. "CZ029C" becomes "CC029C", while "CC029C" and legacy codes
                        // such as "CZ029A" stay as they are. Both switches below and the archive
                        // name depend on this form.
                        if (typZprávy.EndsWith("C"))
                        {
                            typZprávy = typZprávy.Replace("CZ", "CC");
                        }

                        // Chooses the family for each known code; the call decrypts and verifies,
                        // and fills podepsanáZpráva, rozšifrovanáZpráva and ověřenáZpráva. Unknown
                        // codes throw before any decryption.
                        switch (typZprávy)
                        {
                            #region Typy zpráv pro Tranzit

                            // Legacy transit codes; all use the Tranzit family without a database
                            // lookup.
                            case "CZ009A":
                            // STO
                            case "CZ035A":
                            // ZDR
                            case "CZ036A":
                            // VDR
                            case "CZ102A":
                            // PAT
                            case "CZ021A":
                            // ODO
                            case "CZ025A":
                            // UKO
                            case "CZ028A":
                            // PRI
                            case "CZ029A":
                            // PRO
                            case "CZ043A":
                            // VYK
                            case "CZ045A":
                            // ODP
                            case "CZ051A":
                            // NPR
                            case "CZ060A":
                            // KON
                            case "CZ100A":
                            // DOC
                            case "CZ019A":
                            // ODCH
                            case "CZ112A":
                            // SP
                            case "CZ004A":
                            // OPR
                            case "CZ048A":
                            // UVSO
                            case "CZ049A":
                            // UVKO
                            case "CZ052A":
                            // PODSD
                            case "CZ079A":
                            // VOPT
                            case "CZ012A":
                            // REG
                            case "CZ006A":
                            // STO
                            case "CZ011A":
                            // ZSTO
                            case "CZ022A":
                                // OSTO
                                typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.Tranzit);
                                Log.Write(String.Format("PřijmiZprávu Tranzit ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            #endregion Typy zpráv pro Tranzit

                            // Nový tranzit
                            case "CC004C":
                            // CZ004A - E_AMD_ACC
                            case "CC006C":
                            // CZ006A - E_INV_CON
                            case "CC009C":
                            // CZ009A - E_INV_DEC
                            case "CC019C":
                            // CZ019A - E_WELNORO_SND
                            case "CC022C":
                            // CC022C and CC023C, like the uncommented CC08xC and CC09xC codes
                            // further down, fall into the same TranzitV2 group.
                            case "CC023C":
                            case "CC028C":
                            // CZ028A - E_MRN_ALL
                            case "CC029C":
                            // CZ029A - E_REL_TRA
                            case "CC035C":
                            // CZ035A - E_REC_NOT
                            case "CC045C":
                            // CZ045A - E_WRT_NOT
                            case "CC051C":
                            // CZ051A - E_REL_NOT
                            case "CC055C":
                            // CZ055A - E_GUA_INV
                            case "CC056C":
                            // CZ056A - E_DEP_REJ
                            case "CC057C":
                            // CZ057A - E_DES_REJ
                            case "CC060C":
                            // CZ060A - E_CTR_DEC
                            case "CC079C":
                            // CZ079A - E_AMD_NOT
                            case "CC140C":
                            // CZ140A - E_REQ_MOV
                            case "CC182C":
                            // CZ182A - E_INC_NOT
                            case "CC928C":
                            // CZ928A - E_POS_ACK
                            case "CC025C":
                            // CZ025A - E_GDS_REL
                            case "CC043C":
                            // CZ043A - E_ULD_PER
                            case "CC052C":
                            // CZ052A - E_TMS_URG
                            case "CC061C":
                            // CZ061A - E_CTU_DEC
                            case "CC088C":
                            // From here to the end of the group the codes fall through to the
                            // TranzitV2 decryption; each has its own result class in the second
                            // switch.
                            case "CC091C":
                            case "CC093C":
                            case "CC095C":
                            case "CC099C":
                            case "CC082C":
                            case "CC083C":
                            case "CC084C":
                            case "CC086C":
                            case "CC089C":
                            case "CC090C":
                            case "CC092C":
                            case "CC097C":
                            case "CC098C":

                                // nová kontrola pro dokumenty ze systému NCTS V2
                                typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.TranzitV2);
                                Log.Write(String.Format("PřijmiZprávu Tranzit v2 ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            // Nova zprava pro vývoz v2
                            case "CC504C": //CZ504A - E_EXP_ACC
                            // Export V2 codes; together with the following blocks down to the
                            // CC6xxC codes they share one VyvozV2 decryption call.
                            case "CC506C": //CZ506A - E_EXP_RQI
                            case "CC509C": //CZ509A - E_EXP_DEC
                            case "CC516C": //CZ516A - E_ACC_EXP
                            case "CC517C": //CZ517A - E_NOT_AMD
                            case "CC528C": //CZ528A - E_MRN_EXP
                            case "CC529C": //CZ529A - E_REL_EXP
                            case "CC531C": //CZ531A - E_TMR_SUP
                            case "CC551C": //CZ551A - E_EXP_NRL
                            case "CC554C": //CZ554A - E_EXP_RSN
                            case "CC556C": //CZ556A - E_EXP_REJ
                            case "CC560C": //CZ560A - E_EXP_CTR
                            case "CC577C": //CZ577A - E_EXP_SPP
                            case "CC582C": //CZ582A - E_EXT_REQ
                            case "CC598C": //CZ598A - E_EXP_APP
                            case "CC599C": //CZ599A - E_EXP_NOT

                            // Still part of the VyvozV2 fall-through group; none of these codes
                            // has its own decryption branch.
                            case "CC521C": //CZ521A - E_DIV_REJ
                            case "CC522C": //CZ522A - E_EXT_REJ
                            case "CC525C": //CZ525A - E_EXT_REL
                            case "CC557C": //CZ557A - E_EXT_REJ
                            case "CC561C": //CZ561A - E_EXT_CTR
                            case "CC571C": //CZ571A - E_REE_REG
                            case "CC574C": //CZ574A - E_REE_AMA
                            case "CC575C": //CZ575A - E_EXT_RVN

                            // Also VyvozV2; these codes reach the export certificate name the same
                            // way as the ones above.
                            case "CC543C": //CZ543A - E_EXT_DPR
                            case "CC544C": //CZ544A - E_EXT_DER
                            case "CC546C": //CZ546A - E_EXT_DNR
                            case "CC548C": //CZ548A - E_MAN_VAL
                            case "CC550C": //CZ550A - E_MAN_CAN

                            // EXS
                            case "CC604C": // CZ604A - E_EXS_AAC
                            // CC609C and CC628C join the VyvozV2 group, so they use the export
                            // family even though they sit under a separate heading.
                            case "CC609C": // CZ609A - E_INV_DEC
                            case "CC628C": // CZ628A - E_EXS_ACK
                                {
                                    // nová kontrola pro dokumenty ze systému NCTS V2
                                    typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.VyvozV2);
                                    Log.Write(String.Format("PřijmiZprávu Vývoz/Výstup v2 ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                    break;
                                }
                            
                            // Vývoz
                            case "CZ602A":
                            // PATV
                            case "CZ560A":
                            // KONV
                            case "CZ551A":
                            // NPRV
                            case "CZ522A":
                            // NVYST
                            case "CZ521A":
                            // ODOV
                            case "CZ528A":
                            // PRIV
                            case "CZ529A":
                            // PROV
                            case "CZ509A":
                            // STOV
                            case "CZ525A":
                            // VYST
                            case "CZ599A":
                            // DPH
                            case "CZ519A":
                            // ODCHV
                            case "CZ571A":
                            // RUKOV
                            case "CZ548A":
                            // MANIF
                            case "CZ550A":
                            // ZMANIF
                            case "CZ504A":
                            // OPRV
                            case "CZ531A":
                            // DODP
                            case "CZ512A":
                            // REGV
                            case "CZ561A":
                            // KONS
                            case "CZ506A":
                            // STOV
                            case "CZ511A":
                            // ZSTOV
                            case "CZ598A":
                            // VOP
                            case "CZ532A":
                            // VYJ
                            case "CZ543A":
                            // POVECM
                            case "CZ544A":
                            // NEPECM
                            case "CZ546A":
                            // PMANIF
                            case "CZ604A":
                            // OPRX
                            case "CZ628A":
                                // EXS

                                typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.Vyvoz);
                                Log.Write(String.Format("PřijmiZprávu Vývoz ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            #region Dovoz - CP, ZNH

                            // ZNH
                            case "CC328C":
                            // CZ328A - E_REG_NOT
                            case "CC303C":
                            // CZ303A - E_TSD_RSP
                            case "CC304C":
                            // CZ304A - S_REQ_ACC
                            case "CC319C":
                            // CZ319A - E_TSD_WGI
                            case "CC351C":
                            // CZ351A - E_REQ_REJ
                            case "CC356C":
                            // CZ356A - E_TSD_REJ
                            case "CC360C":
                            // CZ360A - E_TSD_CTR
                            case "CC370C":
                            // CZ370A - E_TSD_NOT
                            case "CC386C":
                            // CZ386A - S_REQ_REG
                            case "CC389C":
                            // CZ389A - E_TSD_DEC
                            case "CC390C":
                                // CZ390A - E_TSD_WRT

                                typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.DovozV2);
                                // The log text is shared with the export branches; the family
                                // actually used here is DovozV2.
                                Log.Write(String.Format("PřijmiZprávu Vývoz ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            // CP
                            case "CC404C":
                            // CZ404A - E_AMD_ACC
                            case "CC410C":
                            // CZ410A - E_INV_DEC
                            case "CC417C":
                            // CZ417A - E_NOT_AMD
                            case "CC426C":
                            // CZ426A - E_REG_NOT
                            case "CC428C":
                            // CZ428A - E_ACC_DEC
                            case "CC429C":
                            // CZ429A - E_REL_FIM
                            case "CC435C":
                            // CZ435A - E_DSP_ACC
                            case "CC438C":
                            // CZ438A - E_ADD_DOC
                            case "CC451C":
                            // CZ451A - E_CCI_NRL
                            case "CC456C":
                            // CZ456A - E_CCI_REJ
                            case "CC460C":
                            // CZ460A - E_IMP_CTR
                            case "CC470C":
                            // CZ470A - E_NOT_REQ
                            case "CC476C":
                            // CZ476A - E_INV_NOT
                            case "CC477C":
                            // CZ477A - E_CAN_NOT
                            case "CC478C":
                            // CZ478A - E_ACC_NOT
                            case "CC479C":
                            // CZ479A - E_SUM_DBT
                            case "CC488C":
                            // CZ488A - E_DBT_NOT
                            case "CC490C":
                            // CZ490A - E_SPE_WELNORO
                            case "CC496C":
                                // CZ496A - E_REG_ACK

                                typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.DovozV2);
                                Log.Write(String.Format("PřijmiZprávu Vývoz ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            // Dovoz
                            case "CZ351A":
                            // DUZO
                            case "CZ328A":
                            // ESD
                            case "CZ362A":
                            // KONO
                            case "CZ361A":
                            // OPRI
                            case "CZ363A":
                            // VST
                            case "CZ304A":
                            // ZESD
                            case "CZ388A":
                            // DOR
                            case "CZ383A":
                            // DUSK
                            case "CZ382A":
                            // KONSD
                            case "CZ385A":
                            // OSD
                            case "CZ387A":
                            // POSD
                            case "CZ381A":
                            // SD
                            case "CZ389A":
                            // VYSD
                            case "CZ389B":
                            // VYSD
                            case "CZ386A":
                            // ZOSD
                            case "CZ391A":
                            // DATASD
                            case "CZ424A":
                            // DJZCP
                            case "CZ433A":
                            // IOP
                            case "CZ418A":
                            // OPR
                            case "CZ416A":
                            // REGD - ČP i ZNH
                            case "CZ412A":
                            // STOD
                            case "CZ425A":
                            // UKOD
                            case "CZ470A":
                            // VYZ
                            case "CZ477A":
                            // DZPO
                            case "CZ432A":
                            // DJZCP
                            case "CZ460A":
                            // KOND
                            case "CZ451A":
                            // NPRD
                            case "CZ419A":
                            // POPR
                            case "CZ427A":
                            // NPRID
                            case "CZ428A":
                            // PRID
                            case "CZ429A":
                            // DROD
                            case "CZ413A":
                            // PSTOD
                            case "CZ420A":
                            // ZOPR
                            case "CZ414A":
                            // ZSTOD
                            case "CZ441A":
                            // VYCS
                            case "CZ443A":
                             // VRACS
                            case "CZ445A":
                            // ZMA
                            case "CZ447A":
                            // KMA
                            case "CZ491A":
                            // VREG
                            case "CZ492A":
                            // VRAT
                            case "CZ494A":
                            // ZVRT
                            case "CZ435A":
                            // ODPD
                            case "CZ436A":
                            // ODPR
                            case "CZ437A":
                            // ODPN
                            case "CZ473A":
                            // IOPNH
                            case "CZ479A":
                            // NPRNH
                            case "CZ480A":
                            // KONNH
                            case "CZ484A":
                            // CDNH
                            case "CZ487A":
                            // DZPNH
                            case "CZ489A":
                            // DDNH
                            case "CZC13A":
                            // STOSVP
                            case "CZC16A":
                            // REGSVP
                            case "CZC19A":
                            // POPRSVP
                            case "CZC25A":
                            // VYSVP
                            case "CZC29A":
                            // UMSVP
                            case "CZE13A":
                            // PSTOZD
                            case "CZE19A":
                            // POPRZD
                            case "CZE28A":
                            // PRIZD
                            case "CZE29A":
                            // PROZD
                            case "CZE60A":
                            // KONZD
                            case "CZE70A":
                            // VYZZD
                            case "CZE77A":
                            // ZRUZD
                            case "CZE91A":
                            // VREGZD
                            case "CZE92A":
                                // VRATZD

                                typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.Dovoz);
                                Log.Write(String.Format("PřijmiZprávu Dovoz ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            // The family comes from the mrn prefix. mrn was lowercased in
                            // NačtiAtributyObálky, so the lowercase literals match whatever case
                            // the sender used.
                            case "CZE02A":
                                // EORI - přijímá se pro Dovoz nebo Vyvoz , podle Atributu LRN <LRN>DovozXXXXXVyvozXXXXXXNXXX</LRN> nebo <LRN>VyvozXXXXXDovozXXXXXXNXXX</LRN>
                                bool isDovozEori = mrn.StartsWith("dovoz");
                                // An mrn that starts with neither prefix leaves both flags false.
                                bool isVyvozEori = mrn.StartsWith("vyvoz");
                                // Only a recognised prefix triggers decryption; otherwise
                                // typCertifikatu stays None and the decrypted texts stay unset,
                                // and the second switch still builds ZprávaCZE02A_V because it
                                // tests only the dovoz prefix.
                                if (isDovozEori || isVyvozEori)
                                {
                                    typCertifikatu = RozšifrujECR30Zprávu(isDovozEori ? PřijetíZprávy.CertificateType.Dovoz : PřijetíZprávy.CertificateType.Vyvoz);
                                    Log.Write(String.Format("PřijmiZprávu EORI ECR30: Zpráva {0}, {1}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy, isDovozEori ? "DovozCP" : "Vyvoz"));
                                }
                                else
                                {
                                    // Only logged; no exception is thrown here, so processing
                                    // continues.
                                    Log.Write(String.Format("PřijmiZprávu EORI ECR30: Zpráva {0}, nebyla zpracovaná. Atribut LRN neobsahuje požadovaná data.", typZprávy));
                                }
                                break;

                            // Záruky codes use their own configured certificate name.
                            case "CZ223A":
                            // KOD
                            case "CZ037A":
                                // ZAJ

                                typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.Zaruky);
                                Log.Write(String.Format("PřijmiZprávu Záruky CZ223A, CZ037A ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;
                            // ETD
                            case "CZ082A":
                            case "CZ083A":
                            case "CZ084A":
                            case "CZ086A":
                            case "CZ088A":
                            case "CZ089A":
                            case "CZ090A":
                            case "CZ091A":
                            case "CZ092A":
                            case "CZ093A":
                            case "CZ095A":
                            case "CZ097A":
                            case "CZ098A":
                            case "CZ099A":
                                typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.ETD);
                                Log.Write(String.Format("PřijmiZprávu ETD ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            #endregion Dovoz - CP, ZNH



                            // The family of a CC917C reply is not implied by its code, so it is
                            // resolved by V2 database lookups on lrn and then mrn; the returned
                            // family decides the result class in the second switch.
                            case "CC917C":
                                // CZ917A - E_XML_NCK 29.9.2020 - nová zpráva pro ZNH
                                typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.TranzitVyvozDovozV2);
                                break;
                            // Shared status and error codes that can belong to any family.
                            case "CZ906A":
                            // CHB
                            case "CZ907A":
                            // KER
                            case "ERROR":
                                // A null mrn counts as neither prefix.
                                bool isDovoz = mrn != null && mrn.ToLower().StartsWith("dovoz");
                                bool isVyvoz = mrn != null && mrn.ToLower().StartsWith("vyvoz");
                                // An EORI-style mrn decides the family directly, without database
                                // lookups.
                                if (isDovoz || isVyvoz)
                                {
                                    typCertifikatu = RozšifrujECR30Zprávu(isDovoz ? PřijetíZprávy.CertificateType.Dovoz : PřijetíZprávy.CertificateType.Vyvoz);
                                    Log.Write(String.Format("PřijmiZprávu CZ906A, CZ907A ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                }
                                else
                                {
                                    // Otherwise the legacy tables are searched; tryV2Messages
                                    // makes a miss there retry the search in the V2 tables instead
                                    // of throwing at once.
                                    typCertifikatu = RozšifrujECR30Zprávu(PřijetíZprávy.CertificateType.TranzitVyvozDovoz, true);
                                    Log.Write(String.Format("PřijmiZprávu CZ906A, CZ907A, ERROR - ECR30: Zpráva {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                }
                                break;
                            // Throws before decryption; the outer catch records and rethrows it.
                            default:
                                Log.Write(String.Format("Zpráva v ECR30 je neznámého typu: {0}", typZprávy));
                                throw new ApplicationException(String.Format("Zpráva v ECR30 je neznámého typu: {0}", typZprávy));
                        }
                    }
                    else if (isECR20 == true) // isECR20 == true
                    {
                        // Only logged, as in the 3.0 branch; the nested test skips the log line
                        // when PopisChyby is missing.
                        if (zprávaVObálce20.Chyba != null)
                        {
                            if (zprávaVObálce20.Chyba.PopisChyby != null)
                            {
                                Log.Write(String.Format("Chyba ECR brány č.: {0}{1}{2}",
                                    zprávaVObálce20.Chyba.PopisChyby.Kod,
                                    (zprávaVObálce20.Chyba.PopisChyby.TypChyby == null) ? "" : String.Format(" ({0})", zprávaVObálce20.Chyba.PopisChyby.TypChyby),
                                    (zprávaVObálce20.Chyba.PopisChyby.Popis == null) ? "" : String.Format(" - {0}", zprávaVObálce20.Chyba.PopisChyby.Popis)));
                            }
                        }

                        // Same dispatch as the 3.0 switch with fewer codes: the CC…C codes,
                        // CZE02A, the ETD codes, CZ052A, CZ079A and the CZE…/CZC… import codes are
                        // not listed and throw as unknown here.
                        switch (typZprávy)
                        {
                            #region Typy zpráv pro Tranzit

                            case "CZ009A":
                            // STO
                            case "CZ035A":
                            // ZDR
                            case "CZ036A":
                            // VDR
                            case "CZ102A":
                            // PAT
                            case "CZ021A":
                            // ODO
                            case "CZ025A":
                            // UKO
                            case "CZ028A":
                            // PRI
                            case "CZ029A":
                            // PRO
                            case "CZ043A":
                            // VYK
                            case "CZ045A":
                            // ODP
                            case "CZ051A":
                            // NPR
                            case "CZ060A":
                            // KON
                            case "CZ100A":
                            // DOC
                            case "CZ019A":
                            // ODCH
                            case "CZ112A":
                            // SP
                            case "CZ004A":
                            // OPR
                            case "CZ048A":
                            // UVSO
                            case "CZ049A":
                            // UVKO
                            case "CZ012A":
                            // REG
                            case "CZ006A":
                            // STO
                            case "CZ011A":
                            // ZSTO
                            case "CZ022A":
                                // OSTO
                                typCertifikatu = RozšifrujXmlZprávu(PřijetíZprávy.CertificateType.Tranzit);
                                Log.Write(String.Format("PřijmiZprávu Tranzit ECR2: Zpráva s ID {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            #endregion Typy zpráv pro Tranzit

                            #region Typy zpráv pro Vyvoz

                            // Legacy export codes in a 2.0 envelope, all decrypted under the Vyvoz
                            // family.
                            case "CZ602A":
                            // PATV
                            case "CZ560A":
                            // KONV
                            case "CZ551A":
                            // NPRV
                            case "CZ522A":
                            // NVYST
                            case "CZ521A":
                            // ODOV
                            case "CZ528A":
                            // PRIV
                            case "CZ529A":
                            // PROV
                            case "CZ509A":
                            // STOV
                            case "CZ525A":
                            // VYST
                            case "CZ599A":
                            // DPH
                            case "CZ519A":
                            // ODCHV
                            case "CZ571A":
                            // RUKOV
                            case "CZ548A":
                            // MANIF
                            case "CZ550A":
                            // ZMANIF
                            case "CZ604A":
                            // OPRX
                            case "CZ628A":
                            // EXS
                            case "CZ504A":
                            // OPRV     
                            case "CZ531A":
                            // DODP     
                            case "CZ512A":
                            // REGV     
                            case "CZ561A":
                            // KONS     
                            case "CZ506A":
                            // STOV     
                            case "CZ511A":
                            // ZSTOV
                            case "CZ598A":
                            // VOP      
                                typCertifikatu = RozšifrujXmlZprávu(PřijetíZprávy.CertificateType.Vyvoz);
                                Log.Write(String.Format("PřijmiZprávu Vývoz ECR2: Zpráva s ID {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            #endregion Typy zpráv pro Vyvoz

                            #region Typy zpráv pro Dovoz

                            // Legacy import codes in a 2.0 envelope; the list ends at CZ437A, so
                            // the NH, ZD and SVP codes are accepted only in 3.0.
                            case "CZ351A":
                            // DUZO
                            case "CZ328A":
                            // ESD
                            case "CZ362A":
                            // KONO
                            case "CZ361A":
                            // OPRI
                            case "CZ363A":
                            // VST
                            case "CZ304A":
                            // ZESD
                            case "CZ388A":
                            // DOR
                            case "CZ383A":
                            // DUSK
                            case "CZ382A":
                            // KONSD
                            case "CZ385A":
                            // OSD
                            case "CZ387A":
                            // POSD
                            case "CZ381A":
                            // SD
                            case "CZ389A":
                            // VYSD
                            case "CZ389B":
                            // VYSD
                            case "CZ386A":
                            // ZOSD
                            case "CZ391A":
                            // DATASD
                            case "CZ424A":
                            // DJZCP
                            case "CZ433A":
                            // IOP
                            case "CZ418A":
                            // OPR
                            case "CZ416A":
                            // REGD - ČP i ZNH
                            case "CZ412A":
                            // STOD
                            case "CZ425A":
                            // UKOD
                            case "CZ470A":
                            // VYZ
                            case "CZ477A":
                            // DZPO
                            case "CZ432A":
                            // DJZCP
                            case "CZ460A":
                            // KOND
                            case "CZ451A":
                            // NPRD
                            case "CZ419A":
                            // POPR
                            case "CZ428A":
                            // PRID
                            case "CZ429A":
                            // DROD
                            case "CZ413A":
                            // PSTOD
                            case "CZ420A":
                            // ZOPR
                            case "CZ414A":
                            // ZSTOD
                            case "CZ441A":
                            // VYCS
                            case "CZ443A":
                             // VRACS
                            case "CZ445A":
                            // ZMA
                            case "CZ447A":
                            // KMA
                            case "CZ491A":
                            // VREG
                            case "CZ492A":
                            // VRAT
                            case "CZ494A":
                            // ZVRT
                            case "CZ435A":
                            // ODPD
                            case "CZ436A":
                            // ODPR
                            case "CZ437A":
                                // ODPN
                                typCertifikatu = RozšifrujXmlZprávu(PřijetíZprávy.CertificateType.Dovoz);
                                Log.Write(String.Format("PřijmiZprávu Dovoz: Zpráva s ID {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;
                            #endregion Typy zpráv pro Dovoz

                            #region Typy zpráv pro Záruky

                            // Záruky codes use their own certificate name in 2.0 as well.
                            case "CZ223A":
                            // KOD
                            case "CZ037A":
                                // ZAJ
                                typCertifikatu = RozšifrujXmlZprávu(PřijetíZprávy.CertificateType.Zaruky);
                                Log.Write(String.Format("PřijmiZprávu Záruky CZ223A, CZ037A: Zpráva s ID {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            #endregion Typy zpráv pro Záruky

                            // In a 2.0 envelope shared codes always go through the mrn/lrn lookup;
                            // the EORI prefix test of the 3.0 branch is not applied.
                            case "CZ906A":
                            // CHB
                            case "CZ907A":
                            // KER
                            case "ERROR":
                                // If the lookup returns a null or empty name, RozšifrujXmlZprávu
                                // falls back to the default certificate name while the family
                                // keeps the value the lookup set.
                                typCertifikatu = RozšifrujXmlZprávu(PřijetíZprávy.CertificateType.TranzitVyvozDovoz);
                                Log.Write(String.Format("PřijmiZprávu CZ906A, CZ907A: Zpráva s ID {0}, byla úspěšně rozšifrována a předaná k dalšímu zpracování.", typZprávy));
                                break;

                            // Unknown codes throw before decryption.
                            default:
                                Log.Write(String.Format("Zpráva je neznámého typu: {0}", typZprávy));
                                throw new ApplicationException(String.Format("Zpráva je neznámého typu: {0}", typZprávy));
                        }
                    }
                    else
                    {
                        // Neither envelope class loaded with its header: the SmimeZprava element
                        // is read first, so a file lacking it fails with that message, and any
                        // other such file fails with the unsupported-version message.
                        VyjmiZprávuZObálky();
                        throw new ApplicationException("Zpráva je Ecr verze 1.0,která již není podporována!");
                    }

                    // Maps the normalised type code to the result class. Most codes map one to
                    // one; CZ416A, CZE02A, CC917C, CZ906A, CZ907A and ERROR choose by database
                    // record, mrn prefix or the family returned from decryption.
                    switch (typZprávy)
                    {
                        case "CZ009A":
                            výsledek = new ZprávaC_R_STO();
                            break;

                        case "CZ102A":
                            výsledek = new ZprávaC_I_PAT();
                            break;

                        case "CZ021A":
                            výsledek = new ZprávaC_R_ODO();
                            break;

                        case "CZ025A":
                            výsledek = new ZprávaC_R_UKO();
                            break;

                        case "CZ028A":
                            výsledek = new ZprávaC_R_PRI();
                            break;

                        case "CZ029A":
                            // A few results get the configuration at once (ZprávaC_R_PRO,
                            // ZprávaE_REL_TRA_CC029C, ZprávaE_GDS_REL_CC025C, ZprávaC_R_DUSK,
                            // ZprávaC_R_PROD, ZprávaC_R_PRONH); results that are ZpravaZGrc…
                            // instances get cfg again near the end.
                            výsledek = new ZprávaC_R_PRO();
                            ((ZprávaC_R_PRO)výsledek).Config = cfg;
                            break;

                        case "CZ043A":
                            výsledek = new ZprávaC_R_VYK();
                            break;

                        case "CZ045A":
                            výsledek = new ZprávaC_R_ODP();
                            break;

                        case "CZ051A":
                            výsledek = new ZprávaC_R_NPR();
                            break;

                        case "CZ060A":
                            výsledek = new ZprávaC_R_KON();
                            break;

                        case "CZ100A":
                            výsledek = new ZprávaC_R_DOC();
                            break;

                        case "CZ019A":
                            výsledek = new ZprávaC_I_ODCH();
                            break;

                        case "CZ112A":
                            výsledek = new ZprávaC_I_SP();
                            break;

                        case "CZ004A":
                            výsledek = new ZprávaC_I_OPR_T();
                            break;

                        case "CZ048A":
                            výsledek = new ZprávaC_R_UVSO();
                            break;

                        case "CZ049A":
                            výsledek = new ZprávaC_R_UVKO();
                            break;
                        case "CZ052A":
                            výsledek = new ZprávaC_I_PODSD();
                            break;
                        case "CZ079A":
                            výsledek = new ZprávaC_I_VOPT();
                            break;

                        case "CZ012A":
                            výsledek = new ZprávaC_I_REG();
                            break;

                        case "CZ006A":
                            výsledek = new ZprávaC_I_STO();
                            break;

                        case "CZ011A":
                            výsledek = new ZprávaC_R_ZSTO();
                            break;

                        case "CZ022A":
                            výsledek = new ZprávaC_R_OSTO();
                            break;

                        case "CZ035A":
                            výsledek = new ZprávaC_I_ZDR();
                            break;

                        case "CZ036A":
                            výsledek = new ZprávaC_I_VDR();
                            break;
                        // Nový tranzit
                        #region Nový Tranzit
                        case "CC004C": // CZ004A - E_AMD_ACC
                            // New transit result classes; the code in each comment is the legacy
                            // equivalent.
                            výsledek = new ZprávaE_AMD_ACC_CC004C();
                            break;
                        case "CC006C": // CZ006A - E_INV_CON
                            výsledek = new ZprávaE_INV_CON_CC006C();
                            break;
                        case "CC009C": // CZ009A - E_INV_DEC
                            výsledek = new ZprávaE_INV_DEC_CC009C();
                            break;
                        case "CC019C": // CZ019A - E_WELNORO_SND
                            výsledek = new ZprávaE_WELNORO_SND_CC019C();
                            break;
                        case "CC022C":
                            výsledek = new ZprávaE_AMD_NOT_CC022C();
                            break;
                        case "CC023C":
                            výsledek = new ZprávaE_INV_WDR_CC023C();
                            break;
                        case "CC028C": // CZ028A - E_MRN_ALL
                            výsledek = new ZprávaE_MRN_ALL_CC028C();
                            break;
                        case "CC029C": // CZ029A - E_REL_TRA
                            výsledek = new ZprávaE_REL_TRA_CC029C();
                            ((ZprávaE_REL_TRA_CC029C)výsledek).Config = cfg;
                            break;
                        case "CC035C": // CZ035A - E_REC_NOT
                            výsledek = new ZprávaE_REC_NOT_CC035C();
                            break;
                        case "CC045C": // CZ045A - E_WRT_NOT
                            výsledek = new ZprávaE_WRT_NOT_CC045C();
                            break;
                        case "CC051C": // CZ051A - E_REL_NOT
                            výsledek = new ZprávaE_REL_NOT_CC051C();
                            break;
                        case "CC055C": // CZ055A - E_GUA_INV
                            výsledek = new ZprávaE_GUA_INV_CC055C();
                            break;
                        case "CC056C": // CZ056A - E_DEP_REJ
                            výsledek = new ZprávaE_DEP_REJ_CC056C();
                            break;
                        case "CC057C":  // CZ057A - E_DES_REJ
                            výsledek = new ZprávaE_DES_REJ_CC057C();
                            break;
                        case "CC060C":  // CZ060A - E_CTR_DEC
                            výsledek = new ZprávaE_CTR_DEC_CC060C();
                            break;
                        case "CC079C":  // CZ079A - E_AMD_NOT
                            výsledek = new ZprávaE_AMD_NOT_CC079C();
                            break;
                        case "CC140C":  // CZ140A - E_REQ_MOV
                            výsledek = new ZprávaE_REQ_MOV_CC140C();
                            break;
                        case "CC182C":  // CZ182A - E_INC_NOT
                            výsledek = new ZprávaE_INC_NOT_CC182C();
                            break;
                        case "CC928C":  // CZ928A - E_POS_ACK
                            výsledek = new ZprávaE_POS_ACK_CC928C();
                            break;
                        case "CC025C":  // CZ025A - E_GDS_REL
                            výsledek = new ZprávaE_GDS_REL_CC025C();
                            ((ZprávaE_GDS_REL_CC025C)výsledek).Config = cfg;
                            break;
                        case "CC043C":  // CZ043A - E_ULD_PER
                            výsledek = new ZprávaE_ULD_PER_CC043C();
                            break;
                        case "CC052C":  // CZ052A - E_TMS_URG
                            výsledek = new ZprávaE_TMS_URG_CC052C();
                            break;
                        case "CC061C":  // CZ061A - E_CTU_DEC
                            výsledek = new ZprávaE_CTU_DEC_CC061C();
                            break;
                        // From CC088C to CC098C the V2 transit classes carry the names of the
                        // legacy ETD result classes with the CC code appended.
                        case "CC088C":
                            výsledek = new ZprávaC_I_EPRIU_CC088C();
                            break;
                        case "CC091C":
                            výsledek = new ZprávaC_R_EKONU_CC091C();
                            break;
                        case "CC093C":
                            výsledek = new ZprávaC_R_EVYK_CC093C();
                            break;
                        case "CC095C":
                            výsledek = new ZprávaC_R_EUKO_CC095C();
                            break;
                        case "CC099C":
                            výsledek = new ZprávaC_I_ENESU_CC099C();
                            break;
                        case "CC082C":
                            výsledek = new ZprávaC_I_ESTO_CC082C();
                            break;
                        case "CC083C":
                            výsledek = new ZprávaC_R_ESTO_CC083C();
                            break;
                        case "CC084C":
                            výsledek = new ZprávaC_R_ZEST_CC084C();
                            break;
                        case "CC086C":
                            výsledek = new ZprávaC_I_EPRIO_CC086C();
                            break;
                        case "CC089C":
                            výsledek = new ZprávaC_R_EPRO_CC089C();
                            break;
                        case "CC090C":
                            výsledek = new ZprávaC_R_EKONO_CC090C();
                            break;
                        case "CC092C":
                            výsledek = new ZprávaC_R_ENPR_CC092C();
                            break;
                        case "CC097C":
                            výsledek = new ZprávaC_I_ENES_CC097C();
                            break;
                        case "CC098C":
                            výsledek = new ZprávaC_R_EODP_CC098C();
                            break;
                            #endregion Nový Tranzit

                        #region Vývoz

                        // Legacy export results.
                        case "CZ602A":
                            výsledek = new ZprávaC_I_PATV();
                            break;

                        case "CZ519A":
                            výsledek = new ZprávaC_I_ODCHV();
                            break;

                        case "CZ560A":
                            výsledek = new ZprávaC_R_KONV();
                            break;

                        case "CZ551A":
                            výsledek = new ZprávaC_R_NPRV();
                            break;

                        case "CZ522A":
                            výsledek = new ZprávaC_R_NVYST();
                            break;

                        case "CZ521A":
                            výsledek = new ZprávaC_R_ODOV();
                            break;

                        case "CZ528A":
                            výsledek = new ZprávaC_R_PRIV();
                            break;

                        case "CZ529A":
                            výsledek = new ZprávaC_R_PROV();
                            break;

                        case "CZ509A":
                            výsledek = new ZprávaC_R_STOV();
                            break;

                        case "CZ525A":
                            výsledek = new ZprávaC_R_VYST();
                            break;

                        case "CZ599A":
                            výsledek = new ZprávaC_R_DPH();
                            break;

                        case "CZ571A":
                            výsledek = new ZprávaC_R_RUKOV();
                            break;

                        case "CZ504A":
                            výsledek = new ZprávaC_I_OPRV();
                            break;

                        case "CZ531A":
                            výsledek = new ZprávaC_I_DODP();
                            break;

                        case "CZ512A":
                            výsledek = new ZprávaC_I_REGV();
                            break;

                        case "CZ561A":
                            výsledek = new ZprávaC_R_KONS();
                            break;

                        case "CZ506A":
                            výsledek = new ZprávaC_I_STOV();
                            break;

                        case "CZ511A":
                            výsledek = new ZprávaC_R_ZSTOV();
                            break;

                        case "CZ598A":
                            výsledek = new ZprávaC_I_VOP();
                            break;

                        case "CZ532A":
                            výsledek = new ZprávaC_I_VYJV();
                            break;

                        case "CZ543A":
                            výsledek = new ZprávaC_R_POVECM();
                            break;

                        case "CZ544A":
                            výsledek = new ZprávaC_R_NEPECM();
                            break;

                        case "CZ546A":
                            výsledek = new ZprávaC_R_PMANIF();
                            break;

                        case "CZ548A":
                            výsledek = new ZprávaC_R_MANIF();
                            break;

                        case "CZ550A":
                            výsledek = new ZprávaC_R_ZMANIF();
                            break;

                        case "CZ604A":
                            výsledek = new ZprávaC_R_OPRX();
                            break;

                        case "CZ628A":
                            výsledek = new ZprávaC_R_EXS();
                            break;
                            // Nova zprava pro vývoz v2
                        #region Vývoz v2

                        case "CC504C": //CZ504A - E_EXP_ACC
                            // Export V2 results; each CC…C code has its own class.
                            výsledek = new ZprávaE_EXP_ACC_CC504C();
                            break;
                        case "CC506C": //CZ506A - E_EXP_RQI
                            výsledek = new ZprávaE_EXP_RQI_CC506C();
                            break;
                        case "CC509C": //CZ509A - E_EXP_DEC
                            výsledek = new ZprávaE_EXP_DEC_CC509C();
                            break;
                        case "CC516C": //CZ516A - E_ACC_EXP
                            výsledek = new ZprávaE_ACC_EXP_CC516C();
                            break;
                        case "CC517C": //CZ517A - E_NOT_AMD
                            výsledek = new ZprávaE_NOT_AMD_CC517C();
                            break;
                        case "CC528C": //CZ528A - E_MRN_EXP
                            výsledek = new ZprávaE_MRN_EXP_CC528C();
                            break;
                        case "CC529C": //CZ529A - E_REL_EXP
                            výsledek = new ZprávaE_REL_EXP_CC529C();
                            break;
                        case "CC531C": //CZ531A - E_TMR_SUP
                            výsledek = new ZprávaE_TMR_SUP_CC531C();
                            break;
                        case "CC551C": //CZ551A - E_EXP_NRL
                            výsledek = new ZprávaE_EXP_NRL_CC551C();
                            break;
                        case "CC554C": //CZ554A - E_EXP_RSN
                            výsledek = new ZprávaE_EXP_RSN_CC554C();
                            break;
                        case "CC556C": //CZ556A - E_EXP_REJ
                            výsledek = new ZprávaE_EXP_REJ_CC556C();
                            break;
                        case "CC560C": //CZ560A - E_EXP_CTR
                            výsledek = new ZprávaE_EXP_CTR_CC560C();
                            break;
                        case "CC577C": //CZ577A - E_EXP_SPP
                            výsledek = new ZprávaE_EXP_SPP_CC577C();
                            break;
                        case "CC582C": //CZ582A - E_EXT_REQ
                            výsledek = new ZprávaE_EXT_REQ_CC582C();
                            break;
                        case "CC598C": //CZ598A - E_EXP_APP
                            výsledek = new ZprávaE_EXP_APP_CC598C();
                            break;
                        case "CC599C": //CZ599A - E_EXP_NOT
                            výsledek = new ZprávaE_EXP_NOT_CC599C();
                            break;
                        case "CC521C": //CZ521A - E_DIV_REJ
                            výsledek = new ZprávaE_DIV_REJ_CC521C();
                            break;
                        case "CC522C": //CZ522A - E_EXT_REJ
                            výsledek = new ZprávaE_EXT_REJ_CC522C();
                            break;
                        case "CC525C": //CZ525A - E_EXT_REL
                            výsledek = new ZprávaE_EXT_REL_CC525C();
                            break;
                        case "CC557C": //CZ557A - E_EXT_REJ
                            výsledek = new ZprávaE_EXT_REJ_CC557C();
                            break;
                        case "CC561C": //CZ561A - E_EXT_CTR
                            výsledek = new ZprávaE_EXT_CTR_CC561C();
                            break;
                        case "CC571C": //CZ571A - E_REE_REG
                            výsledek = new ZprávaE_REE_REG_CC571C();
                            break;
                        case "CC574C": //CZ574A - E_REE_AMA
                            výsledek = new ZprávaE_REE_AMA_CC574C();
                            break;
                        case "CC575C": //CZ575A - E_EXT_RVN
                            výsledek = new ZprávaE_EXT_RVN_CC575C();
                            break;
                        case "CC543C": //CZ543A - E_EXT_DPR
                            výsledek = new ZprávaE_EXT_DPR_CC543C();
                            break;
                        case "CC544C": //CZ544A - E_EXT_DER
                            výsledek = new ZprávaE_EXT_DER_CC544C();
                            break;
                        case "CC546C": //CZ546A - E_EXT_DNR
                            výsledek = new ZprávaE_EXT_DNR_CC546C();
                            break;
                        case "CC548C": //CZ548A - E_MAN_VAL
                            výsledek = new ZprávaE_MAN_VAL_CC548C();
                            break;
                        case "CC550C": //CZ550A - E_MAN_CAN
                            výsledek = new ZprávaE_MAN_CAN_CC550C();
                            break;
                        #endregion Vývoz v2


                        // EXS
                        #region Vystup EXS

                        case "CC604C": // CZ604A - E_EXS_AAC
                            // EXS results of the new export system; CC628C later gets the sender
                            // and the VDD PDF folder instead of a ready file name.
                            výsledek = new ZprávaE_EXS_AAC_CC604C();
                            break;
                        case "CC609C": // CZ609A - E_INV_DEC
                            výsledek = new ZprávaE_INV_DEC_CC609C();
                            break;
                        case "CC628C": // CZ628A - E_EXS_ACK
                            výsledek = new ZprávaE_EXS_ACK_CC628C();
                            break;

                        #endregion Vystup EXS

                        #endregion Vývoz

                        #region Dovoz - CP, ZNH

                        #region ZNH

                        // ZNH results; the class names end in CZ…C although the case labels use
                        // the normalised CC…C form.
                        case "CC328C":  // CZ328C - E_REG_NOT
                            výsledek = new ZprávaE_REG_NOT_CZ328C();
                            break;
                        case "CC303C":  // CZ303C - E_TSD_RSP
                            výsledek = new ZprávaE_TSD_RSP_CZ303C();
                            break;
                        case "CC304C":  // CZ304C - S_REQ_ACC
                            výsledek = new ZprávaE_REQ_ACC_CZ304C();
                            break;
                        case "CC319C":  // CZ319C - E_TSD_WGI
                            výsledek = new ZprávaE_TSD_WGI_CZ319C();
                            break;
                        case "CC351C":  // CZ351C - E_REQ_REJ
                            výsledek = new ZprávaE_REQ_REJ_CZ351C();
                            break;
                        case "CC356C":  // CZ356C - E_TSD_REJ
                            výsledek = new ZprávaE_TSD_REJ_CZ356C();
                            break;
                        case "CC360C":  // CZ360C - E_TSD_CTR
                            výsledek = new ZprávaE_TSD_CTR_CZ360C();
                            break;
                        case "CC370C":  // CZ370C - E_TSD_NOT
                            výsledek = new ZprávaE_TSD_NOT_CZ370C();
                            break;
                        case "CC386C":  // CZ386C - S_REQ_REG
                            výsledek = new ZprávaE_REQ_REG_CZ386C();
                            break;
                        case "CC389C":  // CZ389C - E_TSD_DEC
                            výsledek = new ZprávaE_TSD_DEC_CZ389C();
                            break;
                        case "CC390C":  // CZ390C - E_TSD_WRT
                            výsledek = new ZprávaE_TSD_WRT_CZ390C();
                            break;
                        #endregion ZNH

                        #region CP
                        // CP results, named the same way as the ZNH ones.
                        case "CC404C":  // CZ404C - E_AMD_ACC
                            výsledek = new ZprávaE_AMD_ACC_CZ404C();
                            break;
                        case "CC410C":  // CZ410C - E_INV_DEC
                            výsledek = new ZprávaE_INV_DEC_CZ410C();
                            break;
                        case "CC417C":  // CZ417C - E_NOT_AMD
                            výsledek = new ZprávaE_NOT_AMD_CZ417C();
                            break;
                        case "CC426C":  // CZ426C - E_REG_NOT
                            výsledek = new ZprávaE_REG_NOT_CZ426C();
                            break;
                        case "CC428C":  // CZ428C - E_ACC_DEC
                            výsledek = new ZprávaE_ACC_DEC_CZ428C();
                            break;
                        case "CC429C":  // CZ429C - E_REL_FIM
                            výsledek = new ZprávaE_REL_FIM_CZ429C();
                            break;
                        case "CC435C":  // CZ435C - E_DSP_ACC
                            výsledek = new ZprávaE_DSP_ACC_CZ435C();
                            break;
                        case "CC438C":  // CZ438C - E_ADD_DOC
                            výsledek = new ZprávaE_ADD_DOC_CZ438C();
                            break;
                        case "CC451C":  // CZ451C - E_CCI_NRL
                            výsledek = new ZprávaE_CCI_NRL_CZ451C();
                            break;
                        case "CC456C":  // CZ456C - E_CCI_REJ
                            výsledek = new ZprávaE_CCI_REJ_CZ456C();
                            break;
                        case "CC460C":  // CZ460C - E_IMP_CTR
                            výsledek = new ZprávaE_IMP_CTR_CZ460C();
                            break;
                        case "CC470C":  // CZ470C - E_NOT_REQ
                            výsledek = new ZprávaE_NOT_REQ_CZ470C();
                            break;
                        case "CC476C":  // CZ476C - E_INV_NOT
                            výsledek = new ZprávaE_INV_NOT_CZ476C();
                            break;
                        case "CC477C":  // CZ477C - E_CAN_NOT
                            výsledek = new ZprávaE_CAN_NOT_CZ477C();
                            break;
                        case "CC478C":  // CZ478C - E_ACC_NOT
                            výsledek = new ZprávaE_ACC_NOT_CZ478C();
                            break;
                        case "CC479C":  // CZ479C - E_SUM_DBT
                            výsledek = new ZprávaE_SUM_DBT_CZ479C();
                            break;
                        case "CC488C":  // CZ488C - E_DBT_NOT
                            výsledek = new ZprávaE_DBT_NOT_CZ488C();
                            break;
                        case "CC490C":  // CZ490C - E_SPE_WELNORO
                            výsledek = new ZprávaE_SPE_WELNORO_CZ490C();
                            break;
                        case "CC496C":  // CZ496C - E_REG_ACK
                            výsledek = new ZprávaE_REG_ACK_CZ496C();
                            break;
                        #endregion CP

                        #endregion Dovoz - CP, ZNH

                        // Legacy import results.
                        case "CZ351A":
                            výsledek = new ZprávaC_I_DUZO();
                            break;
                        case "CZ328A":
                            výsledek = new ZprávaC_R_ESD();
                            break;
                        case "CZ362A":
                            výsledek = new ZprávaC_R_KONO();
                            break;
                        case "CZ361A":
                            výsledek = new ZprávaC_R_OPRI();
                            break;
                        case "CZ363A":
                            výsledek = new ZprávaC_R_VST();
                            break;
                        case "CZ304A":
                            výsledek = new ZprávaC_R_ZESD();
                            break;
                        case "CZ388A":
                            výsledek = new ZprávaC_I_DORSD();
                            break;
                        case "CZ383A":
                            výsledek = new ZprávaC_R_DUSK();
                            ((ZprávaC_R_DUSK)výsledek).Config = cfg;
                            break;
                        case "CZ382A":
                            výsledek = new ZprávaC_R_KONSD();
                            break;
                        case "CZ385A":
                            výsledek = new ZprávaC_R_OSD();
                            break;
                        case "CZ387A":
                            výsledek = new ZprávaC_R_POSD();
                            break;
                        case "CZ381A":
                            výsledek = new ZprávaC_R_SD();
                            break;
                        case "CZ389A":
                            výsledek = new ZprávaC_R_VYSD();
                            break;
                        case "CZ389B":
                            výsledek = new ZprávaC_R_VYSDE();
                            break;
                        case "CZ386A":
                            výsledek = new ZprávaC_R_ZOSD();
                            break;
                        case "CZ391A":
                            výsledek = new ZprávaC_I_DATASD();
                            break;
                        case "CZ424A":
                            výsledek = new ZprávaC_I_DJZCP();
                            break;
                        case "CZ433A":
                            výsledek = new ZprávaC_I_IOPD();
                            break;
                        case "CZ418A":
                            výsledek = new ZprávaC_I_OPR();
                            break;
                        case "CZ416A":
                            // Shared registration code: if lrn matches a legacy DovozCP record
                            // (the lookup gets it uppercased and returns -1 when nothing is found)
                            // the CP class is used, otherwise the ZNH one.
                            if (db.NajdiDovozCPSLrn(lrn.ToUpper()) > -1)
                            {
                                výsledek = new ZprávaC_I_REGD();
                            }
                            else
                            {
                                výsledek = new ZprávaC_I_REGNH();
                            }
                            break;
                        case "CZ412A":
                            výsledek = new ZprávaC_I_STOD();
                            break;
                        case "CZ425A":
                            výsledek = new ZprávaC_I_UKOD();
                            break;
                        case "CZ470A":
                            výsledek = new ZprávaC_I_VYZ();
                            break;
                        case "CZ477A":
                            výsledek = new ZprávaC_I_DZPO();
                            break;
                        case "CZ432A":
                            výsledek = new ZprávaC_R_DJZCP();
                            break;
                        case "CZ460A":
                            výsledek = new ZprávaC_R_KOND();
                            break;
                        case "CZ451A":
                            výsledek = new ZprávaC_R_NPRD();
                            break;
                        case "CZ419A":
                            výsledek = new ZprávaC_R_POPR();
                            break;
                        case "CZ428A":
                            výsledek = new ZprávaC_R_PRID();
                            break;
                        case "CZ429A":
                            výsledek = new ZprávaC_R_PROD();
                            ((ZprávaC_R_PROD)výsledek).Config = cfg;
                            break;
                        case "CZ413A":
                            výsledek = new ZprávaC_R_PSTOD();
                            break;
                        case "CZ420A":
                            výsledek = new ZprávaC_R_ZOPR();
                            break;
                        case "CZ414A":
                            výsledek = new ZprávaC_R_ZSTOD();
                            break;
                        case "CZ441A":
                            výsledek = new ZprávaC_R_VYCS();
                            break;
                        case "CZ443A":
                            výsledek = new ZprávaC_R_VRACS();
                            break;
                        case "CZ445A":
                            výsledek = new ZprávaC_R_ZMA();
                            break;
                        case "CZ447A":
                            výsledek = new ZprávaC_R_KMA();
                            break;
                        case "CZ427A":
                            výsledek = new ZprávaC_R_NPRID();
                            break;
                        case "CZ491A":
                            výsledek = new ZprávaC_I_VREG();
                            break;
                        case "CZ492A":
                            výsledek = new ZprávaC_I_VRAT();
                            break;
                        case "CZ494A":
                            výsledek = new ZprávaC_I_ZVRT();
                            break;
                        case "CZ435A":
                            výsledek = new ZprávaC_I_ODPD();
                            break;
                        case "CZ436A":
                            výsledek = new ZprávaC_I_ODPR();
                            break;
                        case "CZ437A":
                            výsledek = new ZprávaC_I_ODPN();
                            break;

                        // Dovoz Zarizeni notifikovane pozice DDNH
                        case "CZ473A":
                            výsledek = new ZprávaC_I_IOPNH();
                            break;
                        case "CZ479A":
                            výsledek = new ZprávaC_I_NPRNH();
                            break;
                        case "CZ480A":
                            výsledek = new ZprávaC_R_KONNH();
                            break;
                        case "CZ484A":
                            výsledek = new ZprávaC_R_CDNH();
                            break;
                        case "CZ487A":
                            výsledek = new ZprávaC_I_DZPNH();
                            break;
                        case "CZ489A":
                            výsledek = new ZprávaC_R_PRONH();
                            ((ZprávaC_R_PRONH)výsledek).Config = cfg;
                            break;

                        //Dovoz ZD
                        case "CZE13A":
                            výsledek = new ZprávaC_R_PSTOZD();
                            break;
                        case "CZE19A":
                            výsledek = new ZprávaC_R_POPRZD();
                            break;
                        case "CZE28A":
                            výsledek = new ZprávaC_R_PRIZD();
                            break;
                        case "CZE29A":
                            výsledek = new ZprávaC_R_PROZD();
                            break;
                        case "CZE60A":
                            výsledek = new ZprávaC_R_KONZD();
                            break;
                        case "CZE70A":
                            výsledek = new ZprávaC_I_VYZZD();
                            break;
                        case "CZE77A":
                            výsledek = new ZprávaC_I_ZRUZD();
                            break;
                        case "CZE91A":
                            výsledek = new ZprávaC_I_VREGZD();
                            break;
                        case "CZE92A":
                            výsledek = new ZprávaC_I_VRATZD();
                            break;
                        //Dovoz SVP
                        case "CZC13A":
                            výsledek = new ZprávaC_R_STOSVP();
                            break;
                        case "CZC16A":
                            výsledek = new ZprávaC_I_REGSVP();
                            break;
                        case "CZC19A":
                            výsledek = new ZprávaC_R_POPRSVP();
                            break;
                        case "CZC25A":
                            výsledek = new ZprávaC_I_VYSVP();
                            break;
                        case "CZC29A":
                            výsledek = new ZprávaC_R_UMSVP();
                            break;

                        // Záruky results.
                        case "CZ037A":
                            výsledek = new ZprávaC_I_ZAJ();
                            break;
                        case "CZ223A":
                            výsledek = new ZprávaC_R_KOD();
                            break;

                        //ETD
                        case "CZ082A":
                            // Legacy ETD results.
                            výsledek = new ZprávaC_I_ESTO();
                            break;
                        case "CZ083A":
                            výsledek = new ZprávaC_R_ESTO();
                            break;
                        case "CZ084A":
                            výsledek = new ZprávaC_R_ZEST();
                            break;
                        case "CZ086A":
                            výsledek = new ZprávaC_I_EPRIO();
                            break;
                        case "CZ089A":
                            výsledek = new ZprávaC_R_EPRO();
                            break;
                        case "CZ090A":
                            výsledek = new ZprávaC_R_EKONO();
                            break;
                        case "CZ092A":
                            výsledek = new ZprávaC_R_ENPR();
                            break;
                        case "CZ097A":
                            výsledek = new ZprávaC_I_ENES();
                            break;
                        case "CZ088A":
                            výsledek = new ZprávaC_I_EPRIU();
                            break;
                        case "CZ091A":
                            výsledek = new ZprávaC_R_EKONU();
                            break;
                        case "CZ093A":
                            výsledek = new ZprávaC_R_EVYK();
                            break;
                        case "CZ095A":
                            výsledek = new ZprávaC_R_EUKO();
                            break;
                        case "CZ098A":
                            výsledek = new ZprávaC_R_EODP();
                            break;
                        case "CZ099A":
                            výsledek = new ZprávaC_I_ENESU();
                            break;

                        // EORI - ZpravaECZE92A_V pro Vývoz nebo ZpravaECZE92A pro Dovoz
                        case "CZE02A":
                            // Only the "dovoz" prefix selects ZprávaCZE02A; every other mrn,
                            // including one with neither prefix, gets ZprávaCZE02A_V.
                            bool isDovozEori = mrn.StartsWith("dovoz");
                            bool isVyvozEori = mrn.StartsWith("vyvoz");
                            if (isDovozEori)
                            {
                                výsledek = new ZprávaCZE02A();
                                break;
                            }
                            else
                            {
                                výsledek = new ZprávaCZE02A_V();
                                break;
                            }

                        // Chosen by the family resolved during decryption. The V2 lookup throws
                        // unless it finds a record and sets TranzitV2, VyvozV2 or DovozV2, so one
                        // branch applies when the V2 search was used.
                        case "CZ917C":
                        case "CC917C":
                            if (typCertifikatu == PřijetíZprávy.CertificateType.TranzitV2)
                            {
                                výsledek = new ZprávaE_XML_NCK_CC917C();
                            }
                            // VYVOZ
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.VyvozV2)
                            {
                                výsledek = new ZprávaE_XML_NCK_CC917C_V();
                            }
                            // DOVOZ
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.DovozV2)
                            {
                                výsledek = new ZprávaE_XML_NCK_CZ917C();
                            }

                            break;

                        // Chosen by the family returned from decryption; the V2 families and any
                        // other value fall to the last branch and get the plain transit class.
                        case "CZ906A":
                            if (typCertifikatu == PřijetíZprávy.CertificateType.Zaruky)
                            {
                                výsledek = new ZprávaC_I_CHB_Z();
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.Dovoz)
                            {
                                výsledek = new ZprávaC_I_CHB_D();
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.Vyvoz)
                            {
                                výsledek = new ZprávaC_I_CHB_V();
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.Tranzit)
                            {
                                výsledek = new ZprávaC_I_CHB();
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.ETD)
                            {
                                výsledek = new ZprávaC_I_CHB_ETD();
                            }
                            else
                            {
                                výsledek = new ZprávaC_I_CHB();
                            }
                            break;
                        
                        // Same family mapping as CZ906A, with the KER classes.
                        case "CZ907A":
                            if (typCertifikatu == PřijetíZprávy.CertificateType.Zaruky)
                            {
                                výsledek = new ZprávaC_I_KER_Z();
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.Dovoz)
                            {
                                výsledek = new ZprávaC_I_KER_D();
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.Vyvoz)
                            {
                                výsledek = new ZprávaC_I_KER_V();
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.Tranzit)
                            {
                                výsledek = new ZprávaC_I_KER();
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.ETD)
                            {
                                výsledek = new ZprávaC_I_KER_ETD();
                            }
                            else
                            {
                                výsledek = new ZprávaC_I_KER();
                            }
                            break;

                        // Error envelope: code and text come from the envelope rather than from
                        // the decrypted body, and the family picks the result class.
                        case "ERROR":
                            #region Zprava "ERROR"

                            int chybovýKod = -1;
                            string popisChyby = "";

                            if (isECR30 == true)
                            {
                                chybovýKod = zprávaVObálce30.Error.Code;
                                popisChyby = zprávaVObálce30.Error.Description;
                            }
                            else if (isECR20 == true)
                            {
                                chybovýKod = zprávaVObálce20.Chyba.PopisChyby.Kod;
                                popisChyby = zprávaVObálce20.Chyba.PopisChyby.Detail;
                            }
                            // Zaruky, Dovoz, DovozV2, Vyvoz, Tranzit, TranzitV2, VyvozV2 and ETD
                            // each have a class; the ETD constructor takes no mrn.
                            if (typCertifikatu == PřijetíZprávy.CertificateType.Zaruky)
                            {
                                výsledek = new ZprávaERROR_Z(chybovýKod, popisChyby, mrn, lrn, DateTime.Now);
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.Dovoz)
                            {
                                výsledek = new ZprávaERROR_D(chybovýKod, popisChyby, mrn, lrn, DateTime.Now);
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.DovozV2)
                            {
                                výsledek = new ZprávaERROR_DV2(chybovýKod, popisChyby, mrn, lrn, DateTime.Now);
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.Vyvoz)
                            {
                                výsledek = new ZprávaERROR_V(chybovýKod, popisChyby, mrn, lrn, DateTime.Now);
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.Tranzit)
                            {
                                výsledek = new ZprávaERROR(chybovýKod, popisChyby, mrn, lrn, DateTime.Now);
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.TranzitV2)
                            {
                                výsledek = new ZprávaERRORV2(chybovýKod, popisChyby, mrn, lrn, DateTime.Now);
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.VyvozV2)
                            {
                                výsledek = new ZprávaERROR_VyvozV2(chybovýKod, popisChyby, mrn, lrn, DateTime.Now);
                            }
                            else if (typCertifikatu == PřijetíZprávy.CertificateType.ETD)
                            {
                                výsledek = new ZprávaERROR_ETD(chybovýKod, popisChyby, lrn, DateTime.Now);
                            }
                            else
                            {
                                // Any family not listed throws, naming mrn, lrn and the error
                                // text.
                                throw new ApplicationException(String.Format("Nebyl nalezen doklad s MRN={0} nebo LRN={1}, na který přišla chyba ERROR: {2}", mrn, lrn, popisChyby));
                            }
                            #endregion Zprava "ERROR"
                            break;

                        default:
                            throw new ApplicationException(String.Format("Zpráva je neznámého typu: {0}", typZprávy));
                    }



                    // When the envelope carried no mrn, the first MRN element of the decrypted
                    // text is used instead, keeping its original case rather than the lowercase
                    // form used for envelope values.
                    if (String.IsNullOrEmpty(mrn))
                        mrn = ReadMRNFormRozsifrovanaZprava();

                    Log.Write(String.Format("Vytvořen objekt zprávy. Zpráva předána k archivaci. LRN: {0}, MRN: {1}, Typ zprávy: {2}",
                                           lrn, mrn, výsledek.NázevTypuZprávy));
                    // Sender and recipient texts and the owner id start empty or -1, so a failed
                    // lookup below still leaves values that the file-name builders accept.
                    string příjemce = "";
                    string odesilatel = "";
                    // Stays -1 when no record is found, and is passed to NačtiLoginUživatele as it
                    // is.
                    int vlastník = -1;
                    string userLogin = "";


                    #region Zjištění příjemce a vlastníka

                    // Each block below handles one result class; lookup failures are only logged,
                    // and processing continues with whatever values were set before the failure.
                    try
                    {
                        DovozCP dovozCPData;
                        System.Nullable<Guid> zprávaUuid;
                        DDovozCP data;
                        string eidrDopr = "";
                        System.Nullable<Guid> zpravaUuidDovoz;

                        if (isECR20 == true || isECR30 == true)
                        {
                            // ZprávaC_R_PROD: recipient name TCE01 and reference TCE07 from the
                            // legacy DovozCP record, joined as "reference_name", e.g. TCE07 "X1"
                            // and TCE01 "Y" give "X1_Y". With no record the reference stays "" and
                            // the result is just "_".
                            if (výsledek is ZprávaC_R_PROD)
                            {
                                dovozCPData = NačtiDovozCPSMrn(mrn.ToUpper());
                                string reference = "";
                                if (dovozCPData != null)
                                {
                                    příjemce = dovozCPData.TCE01;
                                    reference = dovozCPData.TCE07;
                                    vlastník = (int)dovozCPData.VlastnikId;
                                }
                                if (příjemce == null) příjemce = "";
                                if (reference != null) příjemce = String.Format("{0}_{1}", reference, příjemce);
                            }
                        }

                        if (isECR20 == true || isECR30 == true)
                        {
                            // E_REL_FIM: the V2 CP record is found by mrn, then by lrn; if neither
                            // yields a non-empty UUID, the V2 ZNH record is tried the same way.
                            if (výsledek is ZprávaE_REL_FIM_CZ429C)
                            {
                                // The async query is waited for synchronously; an empty or missing
                                // UUID leads to the lrn search.
                                zprávaUuid = Queries.DDovozCPGetUUIdByMrnAsync(mrn.ToUpper()).GetAwaiter().GetResult();
                                if (!zprávaUuid.HasValue || zprávaUuid == Guid.Empty)
                                {
                                    zprávaUuid = Queries.DDovozCPGetUUIdByLrnAsync(lrn.ToUpper()).GetAwaiter().GetResult();
                                }
                                data = null;
                                if (zprávaUuid.HasValue && zprávaUuid != Guid.Empty)
                                {
                                    // Načti doklad
                                    data = Queries.DDovozCPGet(zprávaUuid.Value);
                                }
                                // Metadata_VlastnikId is read with .Value, so a record without an
                                // owner throws here and lands in the catch below, leaving příjemce
                                // as set so far.
                                if (data != null)
                                {
                                    příjemce = data.Importer_name;
                                    eidrDopr = data.Importer_identificationNumber;
                                    vlastník = (int)data.Metadata_VlastnikId.Value;
                                }
                                else
                                {
                                    // Zkus to v ZNH
                                    zpravaUuidDovoz = Queries.DDovozZNHGetUUIdByMrnAsync(mrn.ToUpper()).GetAwaiter().GetResult();
                                    if (!zpravaUuidDovoz.HasValue || zpravaUuidDovoz == Guid.Empty)
                                    {
                                        zpravaUuidDovoz = Queries.DDovozZNHGetUUIdByLrnAsync(lrn.ToUpper()).GetAwaiter().GetResult();
                                    }
                                    DDovozZNH dataDovoz = null;
                                    if (zpravaUuidDovoz.HasValue && zpravaUuidDovoz != Guid.Empty)
                                    {
                                        // Načti doklad
                                        dataDovoz = Queries.DDovozZNHGet(zpravaUuidDovoz.Value);
                                    }

                                    if (dataDovoz != null)
                                    {
                                        příjemce = dataDovoz.Importer_name;
                                        eidrDopr = dataDovoz.Importer_identificationNumber;
                                        vlastník = (int)dataDovoz.Metadata_VlastnikId.Value;
                                    }
                                }
                                if (příjemce == null) příjemce = "";
                                // eidrDopr starts as "", so even with no record the result gets a
                                // leading "_"; with a record it reads "identificationNumber_name".
                                if (eidrDopr != null) příjemce = String.Format("{0}_{1}", eidrDopr, příjemce);
                            }
                        }

                        if (isECR20 == true || isECR30 == true)
                        {
                            // ZprávaC_R_PRONH: legacy ZNH record by mrn, then by lrn, in the same
                            // "reference_name" form as ZprávaC_R_PROD.
                            if (výsledek is ZprávaC_R_PRONH)
                            {
                                Log.Write("Pro zprávu C_R_PRONH připravuji Informace do názvu souboru.");
                                DovozZNH dovozZNH = NačtiDovozZNHSMrn(mrn.ToUpper());
                                string reference = "";
                                if (dovozZNH == null)
                                {
                                    dovozZNH = NačtiDovozZNHSLrn(lrn.ToUpper());
                                }
                                if (dovozZNH != null)
                                {
                                    příjemce = dovozZNH.TCE01;
                                    reference = dovozZNH.TCE07;
                                    vlastník = (int)dovozZNH.VlastnikId;
                                    Log.Write("Pro zprávu C_R_PRONH připravuji Informace do názvu souboru");
                                }
                                else
                                {
                                    Log.Write(String.Format("Nebyl nalezen doklad ZNH s MRN {0} (LRN {1})", mrn.ToUpper(), lrn.ToUpper()));
                                }

                                if (příjemce == null) příjemce = "";
                                if (reference != null) příjemce = String.Format("{0}_{1}", reference, příjemce);
                                Log.Write(String.Format("Pro zprávu C_R_PRONH je příjemce {0}", příjemce));
                            }
                        }

                        if (isECR20 == true || isECR30 == true)
                        {
                            // DPH and PROV results: the sender comes from the legacy export record
                            // and is built as "TE07_TE01" into odesilatel rather than příjemce.
                            if (výsledek is ZprávaC_R_DPH || výsledek is ZprávaC_R_PROV)
                            {
                                VyvozData vyvozData = NačtiVyvozSMrn(mrn.ToUpper());
                                string eidrOdes = "";

                                if (vyvozData != null)
                                {
                                    odesilatel = vyvozData.TE01;
                                    eidrOdes = vyvozData.TE07;
                                    vlastník = (int)vyvozData.VlastnikId;
                                }
                                if (odesilatel == null) odesilatel = "";
                                if (eidrOdes != null) odesilatel = String.Format("{0}_{1}", eidrOdes, odesilatel);
                            }
                        }

                        if (isECR20 == true || isECR30 == true)
                        {
                            // ZprávaC_R_EXS: the EXS record is found by lrn, not by mrn.
                            if (výsledek is ZprávaC_R_EXS)
                            {
                                VystupEXS vystupEXSData = NačtiVystupEXSSLrn(lrn.ToUpper());
                                string eidrOdes = "";

                                if (vystupEXSData != null)
                                {
                                    odesilatel = vystupEXSData.TCR01;
                                    eidrOdes = vystupEXSData.TCR07;
                                    vlastník = (int)vystupEXSData.VlastnikId;
                                }
                                if (odesilatel == null) odesilatel = "";
                                if (eidrOdes != null) odesilatel = String.Format("{0}_{1}", eidrOdes, odesilatel);
                            }
                        }

                        if (isECR20 == true || isECR30 == true)
                        {
                            // CC628C: mrn may still be empty here, so the regex fallback runs
                            // again.
                            if (výsledek is ZprávaE_EXS_ACK_CC628C)
                            {
                                if (string.IsNullOrEmpty(mrn))
                                    mrn = ReadMRNFormRozsifrovanaZprava();
                                // goto konec skips every later lookup block but still runs the
                                // trimming and the login lookup.
                                if (string.IsNullOrEmpty(mrn))
                                    goto konec;
                                // The uppercased mrn is used for the UUID search; a null,
                                // valueless or empty GUID ends the lookups the same way.
                                Guid? uuid = Queries.VExsGetUUIdByMrnAsync(mrn.ToUpper()).GetAwaiter().GetResult();
                                if (uuid == null || uuid.HasValue == false || uuid == Guid.Empty)
                                    goto konec;
                                string eidrOdes = "";

                                VExs VExsData = Queries.VExsGet(uuid.Value, null, false, true);
                                if (VExsData != null)
                                {
                                    odesilatel = VExsData.Consignment_Consignor_name;
                                    eidrOdes = VExsData.Consignment_Consignor_identificationNumber;
                                    vlastník = (int)VExsData.Metadata_VlastnikId.Value;
                                }
                                if (odesilatel == null) odesilatel = "";
                                if (eidrOdes != null) odesilatel = String.Format("{0}_{1}", eidrOdes, odesilatel);

                            }
                        }

                        if (isECR20 == true || isECR30 == true)
                        {
                            // PAT and PRO results: sender from the legacy issued-transit record.
                            if (výsledek is ZprávaC_I_PAT || výsledek is ZprávaC_R_PRO)
                            {
                                TcpVydane tcpVydaneData = NačtiTcpVydanéSMrn(mrn.ToUpper());
                                string eidrOdes = "";

                                if (tcpVydaneData != null)
                                {
                                    odesilatel = tcpVydaneData.TCR01;
                                    eidrOdes = tcpVydaneData.TCR07;
                                    vlastník = (int)tcpVydaneData.VlastnikId;
                                }
                                if (odesilatel == null) odesilatel = "";
                                if (eidrOdes != null) odesilatel = String.Format("{0}_{1}", eidrOdes, odesilatel);
                            }
                        }


                        if (isECR20 == true || isECR30 == true)
                        {
                            // V2 transit: the UUID comes from an mrn search; without a UUID
                            // odesilatel ends as "_".
                            if (výsledek is ZprávaE_MRN_ALL_CC028C || výsledek is ZprávaE_REL_TRA_CC029C)
                            {
                                System.Nullable<Guid> uuid = Queries.TcpVGetUUIdByMrnAsync(mrn.ToUpper(), null).GetAwaiter().GetResult();
                                string eidrOdes = "";
                                if (uuid.HasValue && uuid != Guid.Empty)
                                {
                                    TcpV tcpVData = Queries.TcpVGet(uuid.Value, null, false, true);
                                    if (tcpVData != null)
                                    {
                                        odesilatel = tcpVData.Consignment_Consignor_name;
                                        eidrOdes = tcpVData.Consignment_Consignor_identificationNumber;
                                        vlastník = (int)tcpVData.Metadata_VlastnikId.Value;
                                    }
                                }
                                if (odesilatel == null) odesilatel = "";
                                if (eidrOdes != null) odesilatel = String.Format("{0}_{1}", eidrOdes, odesilatel);

                            }
                        }

                        // E_EXP_NOT a E_REL_EXP_CC529C
                        if (isECR20 == true || isECR30 == true)
                        {
                            // Export V2: the V2 record is preferred, and only when no UUID is
                            // found is the legacy export record used.
                            if (výsledek is ZprávaE_EXP_NOT_CC599C || výsledek is ZprávaE_REL_EXP_CC529C)
                            {
                                System.Nullable<Guid> uuid = Queries.VVyvozGetUUIdByMrnAsync(mrn.ToUpper(), Queries.dc).GetAwaiter().GetResult();
                                string eidrOdes = "";
                                if (uuid.HasValue && uuid != Guid.Empty)
                                {
                                    VVyvoz vVData = Queries.VVyvozGet(uuid.Value, null, false, true);
                                    if (vVData != null)
                                    {
                                        odesilatel = vVData.GoodsShipment_Consignment_Consignor_name;
                                        eidrOdes = vVData.GoodsShipment_Consignment_Consignor_identificationNumber;
                                        vlastník = (int)vVData.Metadata_VlastnikId.Value;
                                    }
                                }
                                else
                                {
                                    VyvozData vyvozData = NačtiVyvozSMrn(mrn.ToUpper());
                                    if (vyvozData != null)
                                    {
                                        odesilatel = vyvozData.TE01;
                                        eidrOdes = vyvozData.TE07;
                                        vlastník = (int)vyvozData.VlastnikId;
                                    }
                                }

                                if (odesilatel == null) odesilatel = "";
                                if (eidrOdes != null) odesilatel = String.Format("{0}_{1}", eidrOdes, odesilatel);
                            }
                        }

                    // Only příjemce is cleaned here, trimmed and with tabs, CR and LF turned into
                    // spaces, because it goes into file names; odesilatel is left as built.
                    konec:

                        příjemce = příjemce?.Trim().Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");

                        // Login of the owning user, which is appended to the PDF and tax-reply
                        // file names below.
                        userLogin = páťa.NačtiLoginUživatele(vlastník);
                    }
                    catch (Exception exc)
                    {
                        // Lookup errors do not stop the message; archiving runs with the values
                        // set so far.
                        Log.Write(String.Format("Nepodařilo se načíst příjemce. Chyba: {0}", exc.ToString()));
                    }

                    #endregion Zjištění příjemce a vlastníka

                    // Archive names use the legacy prefix again: "CC429C" becomes "CZ429C", while
                    // "CZ029A" is unchanged. This runs before the result is filled, since it sets
                    // nazevArchivacnihoSouboru, which is copied onto the result below.
                    ArchivujZprávy(typZprávy.Replace("CC", "CZ"), příjemce, userLogin);

                    #region Načtení jména zákazníka a nastavení jména pro uložení PDF souborů
                    // PDF and reply naming: at most one of the following blocks applies, and each
                    // one that applies ends by jumping to konecJmena.
                    if (isECR20 == true || isECR30 == true)
                    {
                        // ZprávaC_R_PROD gets a JSD and a CV PDF name (see SestavNazevPdf) plus
                        // the escaped recipient for later file names.
                        if (výsledek is ZprávaC_R_PROD)
                        {
                            ((ZprávaC_R_PROD)výsledek).JsdPdfFileName = SestavNazevPdf(příjemce, userLogin);
                            ((ZprávaC_R_PROD)výsledek).CVPdfFileName = SestavNazevPdf(příjemce, userLogin, false);
                            výsledek.CustomerNameToFileName = FileNameStringEncode(příjemce);
                            goto konecJmena;
                        }
                    }

                    if (isECR20 == true || isECR30 == true)
                    {

                        if (výsledek is ZprávaE_REL_FIM_CZ429C)
                        {
                            ZprávaE_REL_FIM_CZ429C zpravaFIM = (ZprávaE_REL_FIM_CZ429C)výsledek;
                            zpravaFIM.JsdPdfFileName = SestavNazevPdf(příjemce, userLogin);
                            zpravaFIM.CVPdfFileName = SestavNazevPdf(příjemce, userLogin, false);
                            // ZNH names reuse the JSD and CV paths with the file prefix swapped,
                            // e.g. "...\JSDvPDF\JSD A+MRN.pdf" becomes "...\JSDvPDF\ZNH
                            // A+MRN.pdf"; the folder keeps its name because "JSDvPDF" has no space
                            // after JSD.
                            zpravaFIM.ZNHPdfFileName = zpravaFIM.JsdPdfFileName.Replace("JSD ", "ZNH ");
                            zpravaFIM.ZNHCVPdfFileName = zpravaFIM.CVPdfFileName.Replace("CV ", "ZNHCV ");
                            výsledek.CustomerNameToFileName = FileNameStringEncode(příjemce);
                            goto konecJmena;
                        }
                    }
                    if (isECR20 == true || isECR30 == true)
                    {
                        // ZprávaC_R_PRONH only needs the ZNH variants, built the same way from the
                        // JSD and CV names.
                        if (výsledek is ZprávaC_R_PRONH)
                        {
                            ((ZprávaC_R_PRONH)výsledek).ZNHPdfFileName = SestavNazevPdf(příjemce, userLogin).Replace("JSD ", "ZNH ");
                            Log.Write(String.Format("PřijmiZprávu - Cesty pro ukládání PDF ZNH - název souboru: {0}", ((ZprávaC_R_PRONH)výsledek).ZNHPdfFileName));
                            ((ZprávaC_R_PRONH)výsledek).ZNHCVPdfFileName = SestavNazevPdf(příjemce, userLogin, false).Replace("CV ", "ZNHCV ");
                            Log.Write(String.Format("PřijmiZprávu - Cesty pro ukládání PDF ZNHCV - název souboru: {0}", ((ZprávaC_R_PRONH)výsledek).ZNHCVPdfFileName));
                            goto konecJmena;
                        }
                    }
                    if (isECR20 == true || isECR30 == true)
                    {
                        // DPH results: tax-reply file path in the folder of the DirDPH setting,
                        // named from the sender.
                        if (výsledek is ZprávaC_R_DPH)
                        {
                            ((ZprávaC_R_DPH)výsledek).DphFilePath = SestavNazevDanoveOdpovedi(odesilatel, userLogin, "DirDPH");
                            výsledek.CustomerNameToFileName = FileNameStringEncode(odesilatel);
                            goto konecJmena;
                        }
                    }
                    if (isECR20 == true || isECR30 == true)
                    {
                        // The export V2 notification is named the same way as the legacy DPH
                        // result.
                        if (výsledek is ZprávaE_EXP_NOT_CC599C)
                        {
                            ((ZprávaE_EXP_NOT_CC599C)výsledek).DphFilePath = SestavNazevDanoveOdpovedi(odesilatel, userLogin, "DirDPH");
                            výsledek.CustomerNameToFileName = FileNameStringEncode(odesilatel);
                            goto konecJmena;
                        }
                    }
                    if (isECR20 == true || isECR30 == true)
                    {
                        // PAT sets only the escaped sender name; it has no dedicated file path.
                        if (výsledek is ZprávaC_I_PAT)
                        {
                            výsledek.CustomerNameToFileName = FileNameStringEncode(odesilatel);
                        }
                    }
                // Reached from every naming block; the VDD, EXS and TDD names below are set
                // independently of the jump.
                konecJmena:
                    #endregion

                    if (výsledek is ZprávaC_R_PROV)
                    {
                        ((ZprávaC_R_PROV)výsledek).VDDPdfFileName = SestavNazevPdfVDD(odesilatel, userLogin, cfg["DirVDDvPDF"], mrn);
                    }
                    else if (výsledek is ZprávaE_REL_EXP_CC529C)
                    {
                        ((ZprávaE_REL_EXP_CC529C)výsledek).VDDPdfFileName = SestavNazevPdfVDD(odesilatel, userLogin, cfg["DirVDDvPDF"], mrn);
                    }

                    // The EXS PDF name reuses the VDD name builder and swaps the "VDD " prefix for
                    // "EXS "; a null name from a missing folder or a failure is kept as null.
                    if (výsledek is ZprávaC_R_EXS)
                    {
                        string zpravaPDFFileName = SestavNazevPdfVDD(odesilatel, userLogin, cfg["DirVDDvPDF"], mrn);
                        if (zpravaPDFFileName != null)
                        {
                            zpravaPDFFileName = zpravaPDFFileName.Replace("VDD ", "EXS ");
                        }
                        ((ZprávaC_R_EXS)výsledek).EXSPdfFileName = zpravaPDFFileName;
                    }
                    else if (výsledek is ZprávaE_EXS_ACK_CC628C)
                    {
                        ((ZprávaE_EXS_ACK_CC628C)výsledek).Odesilatel = odesilatel;
                        ((ZprávaE_EXS_ACK_CC628C)výsledek).DirVDDvPDF = cfg["DirVDDvPDF"];
                    }

                    // Transit PRO and REL_TRA results get the TDD PDF name built from the sender.
                    if (výsledek is ZprávaC_R_PRO)
                    {
                        ((ZprávaC_R_PRO)výsledek).TDDPdfFileName = SestavNazevPdfTDD(odesilatel, userLogin);
                    }
                    else if (výsledek is ZprávaE_REL_TRA_CC029C)
                    {
                        ((ZprávaE_REL_TRA_CC029C)výsledek).TDDPdfFileName = SestavNazevPdfTDD(odesilatel, userLogin);
                    }

                    Log.Write("Archivace proběhla úspěšně.");

                    // Hands the shared state to the result: the server object, the file names, the
                    // texts from decryption and the envelope attributes.
                    výsledek.páťa = páťa;
                    výsledek.názevSouboru = názevSouboru;
                    výsledek.nazevArchivacnihoSouboru = nazevArchivacnihoSouboru;
                    // Keeps the decrypted text from the "<EcrEnvelope" tag onward, dropping
                    // anything before it such as an XML declaration; if the tag is absent the
                    // field is not set.
                    int indexEcrObalkXmlu = rozšifrovanáZpráva.IndexOf("<EcrEnvelope");
                    if (indexEcrObalkXmlu != -1)
                        výsledek.původníRozšifrovanáZpráva = rozšifrovanáZpráva.Substring(indexEcrObalkXmlu);
                    // The verified body, trimmed; it is not set when verification produced
                    // nothing.
                    if (ověřenáZpráva != null)
                        výsledek.rozšifrovanáZpráva = ověřenáZpráva.Trim();
                    if (isECR20 == false && isECR30 == false)
                        výsledek.rozšifrovanáZpráva = výsledek.rozšifrovanáZpráva.TrimEnd('>') + ">";
                    // The signed text as it was before verification, used by the result for its
                    // own processing and archiving.
                    výsledek.podepsanáZpráva = podepsanáZpráva;
                    výsledek.typZprávy = typZprávy;
                    výsledek.mrn = mrn;
                    výsledek.lrn = lrn;
                    // Stays -1 unless an EORI-style mrn or lrn was parsed in NačtiAtributyObálky.
                    výsledek.eoriDokladId = eoriDokladId;
                    výsledek.grcGuidScénáře = grcGuidScénáře;

                    #region Inicializace nastavení timestampu pro zprávy určené pro ZNH

                    // Only results derived from the six ZpravaZGrc… bases get the configuration
                    // and the InicializeGenius call.
                    if (výsledek is ZpravaZGrcDovoz || výsledek is ZpravaZGrcTranzit || výsledek is ZpravaZGrcVyvoz || výsledek is ZpravaZGrcDovozV2 || výsledek is ZpravaZGrcTranzitV2 || výsledek is ZpravaZGrcVyvozV2)
                    {
                        výsledek.Config = cfg; // Pro potehlný přístup ke konfiguraci aplikace
                        výsledek.InicializeGenius(); // Pro možnost načtení dalšího nastavení konfigurace.
                    }

                    // Time-stamping is on only when the setting is exactly "true", case-sensitive;
                    // "True" or a missing key turns it off.
                    výsledek.DoTimeStamping = cfg["TSDoTimeStamping"] != null && cfg["TSDoTimeStamping"] == "true";
                    if (výsledek.DoTimeStamping == true)
                    {
                        // The login and the input and output folders are set only when
                        // time-stamping is on.
                        výsledek.UserLoginToFileName = userLogin;
                        výsledek.TSDirInput = cfg["TSDirInput"];
                        výsledek.TSDirOutput = cfg["TSDirOutput"];
                    }
                    #endregion Inicializace nastavení timestampu pro zprávy určené pro ZNH

                    Log.Write("Zpráva předána ke zpracování.");
                    return výsledek;
                }
                catch ( Exception e )
                {
                    // Records the exception together with the file path before logging and
                    // rethrowing.
                    PerformanceDiagnostics.RecordException("ReceiveMessage", e, "File=" + názevSouboruSCestou);
                    Log.Write(String.Format("Přijmi zprávu: {0}", e.ToString()));
                    throw e;
                }
            }
        }
        #endregion Veřejné sekce

        #region Soukromá sekce
        // Konfigurační parametry
        private Config cfg;
        /// <summary>
        /// Database access taken from páťa; the lookup methods also reach the database through
        /// páťa.db directly.
        /// </summary>
        private Databáze db;
        private Ciselniky číselníky;
        /// <summary>
        /// Application server object that supplies configuration, database, code lists and the
        /// login lookup; it is also handed to the result.
        /// </summary>
        private AppServer páťa;

        // Manipulace s načteným objektem zprávy
        private string názevSouboru;
        private string názevSouboruSCestou;

        /// <summary>
        /// Version flags set by NačtiZprávuZeSouboru; once the first switch in PřijmiZprávu has
        /// passed, one of them is true.
        /// </summary>
        private bool isECR30;
        private bool isECR20;
        /// <summary>
        /// Deserialized 3.0 envelope; global:: names a type declared outside any namespace.
        /// </summary>
        private global::ECRGate_EcrEnvelope zprávaVObálce30;
        private EcrObalka zprávaVObálce20;
        /// <summary>
        /// Raw XML of an envelope that is neither 3.0 nor 2.0; used only to read attributes and the
        /// SmimeZprava element.
        /// </summary>
        private XmlDocument zprávaVObálce = new XmlDocument();
        /// <summary>
        /// mrn and lrn from the envelope, lowercased; the database lookups uppercase them again.
        /// </summary>
        private string mrn;
        private string lrn;

        /// <summary>
        /// Document number parsed from an EORI-style mrn or lrn; -1 when there is none.
        /// </summary>
        private int eoriDokladId;

        /// <summary>
        /// Uppercased message type; in 3.0 envelopes new-style codes are rewritten into the CC…C
        /// form.
        /// </summary>
        private string typZprávy;
        /// <summary>
        /// Scenario GUID of the participant whose role is GRC, when present.
        /// </summary>
        private string grcGuidScénáře;

        /// <summary>
        /// Certificate names from configuration for the default/transit, export, import and Záruky
        /// families; null when the setting is missing or empty.
        /// </summary>
        private string názevDešifrovacíhoCertifikátu;
        private string názevDešifrovacíhoCertifikátuVyvoz;
        private string názevDešifrovacíhoCertifikátuDovoz;
        private string názevDešifrovacíhoCertifikátuZáruky;
        /// <summary>
        /// Set only by VyjmiZprávuZObálky.
        /// </summary>
        private string zašifrovanáZpráva;
        /// <summary>
        /// Full decrypted document text; set only by RozšifrujECR30Zprávu.
        /// </summary>
        private string rozšifrovanáZpráva;
        /// <summary>
        /// Decrypted text with the signature still in place; it is written to the .signed archive
        /// and to tax-reply copies.
        /// </summary>
        private string podepsanáZpráva;
        /// <summary>
        /// Body after signature verification, or podepsanáZpráva itself when no check was done.
        /// </summary>
        private string ověřenáZpráva;

        /// <summary>
        /// Archive base path ending in .xml, set by ArchivujZprávy after all archive writes
        /// succeed; empty until then.
        /// </summary>
        private string nazevArchivacnihoSouboru = "";

        /// <summary>
        /// Reads the four certificate names; values are trimmed and missing or empty ones become
        /// null.
        /// </summary>
        private void NačtiNázevDešifrovacíhoCertifikátu()
        {
            názevDešifrovacíhoCertifikátu = GetConfigElementValue("DecryptCertificate");
            názevDešifrovacíhoCertifikátuVyvoz = GetConfigElementValue("DecryptCertificateVyvoz");
            názevDešifrovacíhoCertifikátuDovoz = GetConfigElementValue("DecryptCertificateDovoz");
            názevDešifrovacíhoCertifikátuZáruky = GetConfigElementValue("DecryptCertificateZaruky");
        }

        /// <summary>
        /// A missing or empty setting gives null; anything else is returned trimmed of surrounding
        /// white space.
        /// </summary>
        private string GetConfigElementValue(string elementName)
        {
            string výsledek = cfg[elementName];
            if (!String.IsNullOrEmpty(výsledek)) return výsledek.Trim();
            return null;
        }

        /// <summary>
        /// Tries 3.0 first, then 2.0, then plain XML. A version is accepted only when its header
        /// element is present; otherwise control falls through to the plain XML load, which resets
        /// both flags.
        /// </summary>
        private void NačtiZprávuZeSouboru()
        {
            try
            {
                zprávaVObálce30 = NačtiECR30Zprávu();
                isECR30 = true;
                // A 3.0 envelope without Header neither returns nor enters the catch, so the 2.0
                // attempt is skipped and the plain XML path runs.
                if (zprávaVObálce30.Header != null)
                    return;
            }
            catch
            {
                // Reached only when the 3.0 deserialization threw; a 2.0 failure is swallowed and
                // the plain XML path runs.
                try
                {
                    zprávaVObálce20 = NačtiECR20Zprávu();
                    isECR20 = true;
                    if (zprávaVObálce20.Hlavicka != null)
                        return;
                }
                catch { }
            }

            // Plain load; a file that is not XML throws here, and the exception leaves
            // PřijmiZprávu.
            zprávaVObálce = new XmlDocument();
            zprávaVObálce.Load(názevSouboruSCestou);
            isECR30 = false;
            isECR20 = false;

        }

        /// <summary>
        /// Deserializes the whole file as EcrObalka; any failure is wrapped with the file name,
        /// which NačtiZprávuZeSouboru catches.
        /// </summary>
        private EcrObalka NačtiECR20Zprávu()
        {
            EcrObalka výsledek = null;
            XmlSerializer serializer = new XmlSerializer(typeof(EcrObalka));

            try
            {

                using ( TextReader reader = new StreamReader(názevSouboruSCestou) )
                {
                    výsledek = (EcrObalka)serializer.Deserialize(reader);
                    reader.Close();
                }
            }
            catch ( Exception exc )
            {
                throw new ApplicationException(String.Format("Nepodařilo se načíst soubor \"{0}\"", názevSouboruSCestou), exc);
            }

            return výsledek;
        }

        /// <summary>
        /// Same as NačtiECR20Zprávu for the 3.0 envelope class.
        /// </summary>
        private global::ECRGate_EcrEnvelope NačtiECR30Zprávu()
        {
            global::ECRGate_EcrEnvelope výsledek = null;
            XmlSerializer serializer = new XmlSerializer(typeof(global::ECRGate_EcrEnvelope));

            try
            {

                using ( TextReader reader = new StreamReader(názevSouboruSCestou) )
                {
                    výsledek = (global::ECRGate_EcrEnvelope)serializer.Deserialize(reader);
                    reader.Close();
                }
            }
            catch ( Exception exc )
            {
                throw new ApplicationException(String.Format("Nepodařilo se načíst soubor \"{0}\"", názevSouboruSCestou), exc);
            }

            return výsledek;
        }

        /// <summary>
        /// Takes the inner XML of /EcrObalka/SmimeZprava from the plain document.
        /// </summary>
        private void VyjmiZprávuZObálky()
        {
            XmlNode zašifrovanáZpráva = zprávaVObálce.SelectSingleNode("/EcrObalka/SmimeZprava");
            if (zašifrovanáZpráva == null)
            {
                throw new ApplicationException("Zpráva neobsahuje element SmimeZprava.");
            }
            this.zašifrovanáZpráva = zašifrovanáZpráva.InnerXml;
        }

        /// <summary>
        /// Reads type, mrn, lrn and scenario GUID from whichever envelope was loaded, lowercasing
        /// mrn and lrn and uppercasing the type. eoriDokladId is reset first, so a value from an
        /// earlier call cannot remain.
        /// </summary>
        private void NačtiAtributyObálky()
        {
            eoriDokladId = -1;
            if (isECR30 == true)
            {
                // Header and MessageMetadata are required, since every later value is read from
                // them.
                if (zprávaVObálce30.Header == null || zprávaVObálce30.MessageMetadata == null)
                {
                    throw new ApplicationException("Ve zprávě nebyl nalezen povinný element /EcrEnvelope/Header nebo /EcrEnvelope/MessageMetadata.");
                }
                else
                {
                    if (zprávaVObálce30.MessageMetadata.Type != null)
                        typZprávy = zprávaVObálce30.MessageMetadata.Type.ToUpper();
                    if (zprávaVObálce30.MessageMetadata.PrimaryID != null)
                    {
                        // An EORI-style id carries a document number between the prefix and the
                        // first 'x'. Example: "DOVOZ123X456" lowercases to "dovoz123x456", splits
                        // into "dovoz123" and "456", and Substring(5) gives "123".
                        mrn = zprávaVObálce30.MessageMetadata.PrimaryID.ToLower();
                        if (mrn.StartsWith("dovoz") || mrn.StartsWith("vyvoz"))
                        {
                            // RemoveEmptyEntries drops empty parts; fewer than two parts, i.e. no
                            // 'x' after the prefix, leaves eoriDokladId at -1.
                            string[] split = mrn.Split(new Char[] { 'x' }, StringSplitOptions.RemoveEmptyEntries);
                            if (split.Length > 1)
                            {
                                int eoriDokladID = -1;
                                // TryParse sets the value to 0 when the text is not a number, so
                                // "dovozabcx1" gives 0, not -1.
                                Int32.TryParse(split[0].Substring(5), out eoriDokladID); // Vše za 'vyvoz' nebo 'dovoz'
                                eoriDokladId = eoriDokladID;
                            }
                        }
                    }
                    if (zprávaVObálce30.MessageMetadata.SecondaryID != null)
                    {
                        // Parsed the same way as mrn; if both carry a number, the lrn value wins
                        // because it is written last.
                        lrn = zprávaVObálce30.MessageMetadata.SecondaryID.ToLower();
                        if (lrn.StartsWith("dovoz") || lrn.StartsWith("vyvoz"))
                        {
                            string[] split = lrn.Split(new Char[] { 'x' }, StringSplitOptions.RemoveEmptyEntries);
                            if (split.Length > 1)
                            {
                                int eoriDokladID = -1;
                                Int32.TryParse(split[0].Substring(5), out eoriDokladID); // Vše za 'vyvoz' nebo 'dovoz'
                                eoriDokladId = eoriDokladID;
                            }
                        }

                    }
                    // The scenario GUID comes from the first participant whose role is GRC; no
                    // such participant leaves grcGuidScénáře unset.
                    int grcIndex = GetGrcIndex();
                    if (grcIndex >= 0)
                        if (zprávaVObálce30.Participants[grcIndex].ScenarioGuid != null)
                            grcGuidScénáře = zprávaVObálce30.Participants[grcIndex].ScenarioGuid;
                }
            }
            else if (isECR20 == true)
            {
                // 2.0 envelopes need Zprava and Hlavicka; no EORI number is parsed for this
                // version.
                if (zprávaVObálce20.Zprava == null || zprávaVObálce20.Hlavicka == null)
                {
                    throw new ApplicationException("Ve zprávě nebyl nalezen povinný element /EcrObalka/Zprava nebo /EcrObalka/Hlavicka.");
                }
                else
                {
                    if (zprávaVObálce20.Zprava.Typ != null)
                        typZprávy = zprávaVObálce20.Zprava.Typ.ToUpper();
                    if (zprávaVObálce20.Zprava.HlavniID != null)
                        mrn = zprávaVObálce20.Zprava.HlavniID.ToLower();
                    if (zprávaVObálce20.Zprava.VedlejsiID != null)
                        lrn = zprávaVObálce20.Zprava.VedlejsiID.ToLower();
                    int grcIndex = GetGrcIndex();
                    if (grcIndex >= 0)
                        if (zprávaVObálce20.Ucastnici[grcIndex].GuidScenare != null)
                            grcGuidScénáře = zprávaVObálce20.Ucastnici[grcIndex].GuidScenare;
                }
            }
            else
            {
                // Plain-XML envelopes keep the values as the attributes Typ, Crn and Lrn of
                // /EcrObalka/Zprava.
                XmlNode zpráva = zprávaVObálce.SelectSingleNode("/EcrObalka/Zprava");
                if (zpráva == null)
                {
                    throw new ApplicationException("Ve zprávě nebyl nalezen povinný element /EcrObalka/Zprava.");
                }
                else
                {
                    XmlNode atribut;
                    if ((atribut = zpráva.Attributes["Typ"]) != null)
                        typZprávy = atribut.InnerText.ToUpper();
                    if ((atribut = zpráva.Attributes["Crn"]) != null)
                        mrn = atribut.InnerText.ToLower();
                    if ((atribut = zpráva.Attributes["Lrn"]) != null)
                        lrn = atribut.InnerText.ToLower();
                    // Looks for the GuidScenare attribute of Ucastnici/Grc under any root element.
                    if ((atribut = zprávaVObálce.SelectSingleNode("/*/Ucastnici/Grc/@GuidScenare")) != null)
                        grcGuidScénáře = atribut.InnerText;
                }
            }
            // One of mrn or lrn is enough; with neither no record lookup is possible, so
            // processing stops here.
            if (mrn == null && lrn == null)
            {
                throw new ApplicationException("Zpráva neobsahuje mrn ani lrn. Další zpracování není možné.");
            }
        }

        /// <summary>
        /// Returns the index of the first participant whose Role, uppercased, equals "GRC", or -1.
        /// Every version other than 3.0 reads the 2.0 participant list.
        /// </summary>
        private int GetGrcIndex()
        {
            if (isECR30 == true)
            {
                for (int participantIndex = 0; participantIndex < zprávaVObálce30.Participants.Length; participantIndex++)
                {
                    if (zprávaVObálce30.Participants[participantIndex].Role.ToUpper() == "GRC")
                    {
                        return participantIndex;
                    }
                }
            }
            else
            {
               for (int ucastnikIndex = 0; ucastnikIndex < zprávaVObálce20.Ucastnici.Length; ucastnikIndex++)
               {
                  if (zprávaVObálce20.Ucastnici[ucastnikIndex].Role.ToUpper() == "GRC")
                  {
                     return ucastnikIndex;
                  }
               }
            }
            return -1;
        }

        /// <summary>
        /// Settles the family of a legacy message whose code does not decide it. Order: UVSO record
        /// by mrn, then all lrn lookups, then all mrn lookups, and last the lrn-based
        /// issued-transit lookup given the mrn value. "-1" means nothing matched, and type is
        /// changed only on a match.
        /// </summary>
        private string GetCerticateByMrnLrn(ref CertificateType type)
        {
            string certifikat = "-1";

            // A UVSO record decides Tranzit before any lrn check runs.
            if (mrn != null && páťa.db.NajdiUVSOSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Tranzit;
                return názevDešifrovacíhoCertifikátu;
            }

            if (lrn != null)
            {
                certifikat = GetCerticateByLrn(ref type);
            }

            // A null or empty name, from a certificate setting that is missing, counts like no
            // match and the search continues by mrn.
            if (String.IsNullOrEmpty(certifikat) || certifikat == "-1")
            {
                if (mrn != null)
                {
                    certifikat = GetCerticateByMrn(ref type);
                }
            }
            if (String.IsNullOrEmpty(certifikat) || certifikat == "-1")
            {
                // Last try: the mrn value is handed to the lrn-based issued-transit lookup.
                if (mrn != null && páťa.db.NajdiTcpVydanéSLrn(mrn.ToUpper()) != -1)
                {
                    type = CertificateType.Tranzit;
                    certifikat = názevDešifrovacíhoCertifikátu;
                }
            }

            return certifikat;
        }

        /// <summary>
        /// V2 counterpart: lrn lookups first, then mrn lookups; returns "-1" when neither finds a
        /// record.
        /// </summary>
        private string GetCerticateByMrnLrnV2(ref CertificateType type)
        {
            string certifikat = "-1";

            if (lrn != null)
            {
                certifikat = GetCerticateByLrnV2(ref type);
            }

            if (String.IsNullOrEmpty(certifikat) || certifikat == "-1")
            {
                if (mrn != null)
                {
                    certifikat = GetCerticateByMrnV2(ref type);
                }
            }

            return certifikat;
        }
        /// <summary>
        /// Checks legacy tables by uppercased lrn in a fixed order and returns at the first hit, so
        /// the order decides when an lrn exists in more than one table. Each lookup returns -1 when
        /// nothing is found.
        /// </summary>
        private string GetCerticateByLrn(ref CertificateType type)
        {
            if (páťa.db.NajdiTcpVydanéSLrn(lrn.ToUpper()) != -1)
            {
                type = CertificateType.Tranzit;
                return názevDešifrovacíhoCertifikátu;
            }

            if (páťa.db.NajdiVyvozSLrn(lrn.ToUpper()) != -1)
            {
                type = CertificateType.Vyvoz;
                return názevDešifrovacíhoCertifikátuVyvoz;
            }

            if (páťa.db.NajdiVystupEXSSLrn(lrn.ToUpper()) != -1)
            {
                type = CertificateType.Vyvoz;
                return názevDešifrovacíhoCertifikátuVyvoz;
            }

            // A DUZO record sets the Vyvoz family but returns the default certificate name, not
            // the export one.
            if (páťa.db.NajdiDokladSLrn(lrn.ToUpper(), TypDokladu.PŘEDNÍ_LIST_DUZO) != -1)
            {
                type = CertificateType.Vyvoz;
                return názevDešifrovacíhoCertifikátu;
            }

            if (páťa.db.NajdiDovozESDSLrn(lrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDovozSDSLrn(lrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDovozCPSLrn(lrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDovozZVSLrn(lrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDokladSLrn(lrn.ToUpper(), TypDokladu.PŘEDNÍ_LIST_ZNH) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDovozSOSLrn(lrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            // ETD records return the default certificate name together with the ETD family.
            if (páťa.db.NajdiDokladSLrn(lrn.ToUpper(), TypDokladu.ETD_PRIHLASENI) != -1)
            {
                type = CertificateType.ETD;
                return názevDešifrovacíhoCertifikátu;
            }

            if (páťa.db.NajdiDokladSLrn(lrn.ToUpper(), TypDokladu.ETD_ODCHOD) != -1)
            {
                type = CertificateType.ETD;
                return názevDešifrovacíhoCertifikátu;
            }

            

            // Sentinel for no match; callers compare against "-1".
            return "-1";
        }

        /// <summary>
        /// Checks V2 tables by lrn through Queries, with Guid.Empty meaning not found. lrn is
        /// passed as stored, in lowercase, whereas the legacy lookups get it uppercased.
        /// </summary>
        private string GetCerticateByLrnV2(ref CertificateType type)
        {
            // One new context shared by all lookups in this method.
            PostLineContext db = Queries.GetNewDbContext();
            // Nový provoz
            if (Queries.TETDOGetUUIdByLrn(lrn, db) != System.Guid.Empty)
            {
                type = CertificateType.TranzitV2;
                return názevDešifrovacíhoCertifikátu;
            }

            if (Queries.TETDUGetUUIdByLrn(lrn, db) != System.Guid.Empty)
            {
                type = CertificateType.TranzitV2;
                return názevDešifrovacíhoCertifikátu;
            }

            if (Queries.TcpVGetUUIdByLrn(lrn, db) != System.Guid.Empty)
            {
                type = CertificateType.TranzitV2;
                return názevDešifrovacíhoCertifikátu;
            }

            if (Queries.VVyvozGetUUIdByLrn(lrn, db) != System.Guid.Empty)
            {
                type = CertificateType.VyvozV2;
                return názevDešifrovacíhoCertifikátuVyvoz;
            }

            if (Queries.VExsGetUUIdByLrn(lrn, db) != System.Guid.Empty)
            {
                type = CertificateType.VyvozV2;
                return názevDešifrovacíhoCertifikátuVyvoz;
            }

            if (Queries.DovozPNGetUUIdByLrn(lrn, db) != System.Guid.Empty)
            {
                type = CertificateType.DovozV2;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (Queries.DovozDUGetUUIdByLrn(lrn, db) != System.Guid.Empty)
            {
                type = CertificateType.DovozV2;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (Queries.DDovozCPGetUUIdByLrn(lrn, db) != System.Guid.Empty)
            {
                type = CertificateType.DovozV2;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (Queries.DDovozZNHGetUUIdByLrn(lrn, db) != System.Guid.Empty)
            {
                type = CertificateType.DovozV2;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            return "-1";
        }

        /// <summary>
        /// Legacy lookups by uppercased mrn in a fixed order, import tables first, then export,
        /// transit and Záruky; the first hit wins.
        /// </summary>
        private string GetCerticateByMrn(ref CertificateType type)
        {
            if (páťa.db.NajdiDovozSDSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDovozCPSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDovozZVSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDokladSMrn(mrn.ToUpper(), TypDokladu.PŘEDNÍ_LIST_ZNH) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDokladSMrn(mrn.ToUpper(), TypDokladu.PŘEDNÍ_LIST_ZD) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiDovozSOSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            if (páťa.db.NajdiVystupSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Vyvoz;
                return názevDešifrovacíhoCertifikátuVyvoz;
            }

            if (páťa.db.NajdiVystupEXSSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Vyvoz;
                return názevDešifrovacíhoCertifikátuVyvoz;
            }

            if (páťa.db.NajdiDokladSMrn(mrn.ToUpper(), TypDokladu.PŘEDNÍ_LIST_DUZO) != -1)
            {
                type = CertificateType.Vyvoz;
                return názevDešifrovacíhoCertifikátuVyvoz;
            }

            if (páťa.db.NajdiVyvozSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Vyvoz;
                return názevDešifrovacíhoCertifikátuVyvoz;
            }

            if (páťa.db.NajdiTcpPřijatéSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Tranzit;
                return názevDešifrovacíhoCertifikátu;
            }

            if (páťa.db.NajdiTcpVydanéSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Tranzit;
                return názevDešifrovacíhoCertifikátu;
            }

            if (páťa.db.NajdiDovozESDSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Dovoz;
                return názevDešifrovacíhoCertifikátuDovoz;
            }

            // Only mrn lookups can yield the Záruky family.
            if (páťa.db.NajdiZarukyDotazSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Zaruky;
                return názevDešifrovacíhoCertifikátuZáruky;
            }

            if (páťa.db.NajdiZarukyRegKodSMrn(mrn.ToUpper()) != -1)
            {
                type = CertificateType.Zaruky;
                return názevDešifrovacíhoCertifikátuZáruky;
            }

            return "-1";
        }

        /// <summary>
        /// V2 lookups by mrn: import, export, then transit tables; the context is disposed in
        /// finally on whichever path returns.
        /// </summary>
        private string GetCerticateByMrnV2(ref CertificateType type)
        {
            PostLineContext db = Queries.GetNewDbContext();
            try
            {
                // Nový provoz
                if (Queries.DovozPNGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.DovozV2;
                    return názevDešifrovacíhoCertifikátuDovoz;
                }

                if (Queries.DovozDUGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.DovozV2;
                    return názevDešifrovacíhoCertifikátuDovoz;
                }

                if (Queries.DDovozCPGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.DovozV2;
                    return názevDešifrovacíhoCertifikátuDovoz;
                }

                if (Queries.DDovozZNHGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.DovozV2;
                    return názevDešifrovacíhoCertifikátuDovoz;
                }

                if (Queries.VVystupGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.VyvozV2;
                    return názevDešifrovacíhoCertifikátuVyvoz;
                }

                if (Queries.VExsGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.VyvozV2;
                    return názevDešifrovacíhoCertifikátuVyvoz;
                }

                if (Queries.VManifestGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.VyvozV2;
                    return názevDešifrovacíhoCertifikátuVyvoz;
                }

                if (Queries.VVyvozGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.VyvozV2;
                    return názevDešifrovacíhoCertifikátuVyvoz;
                }

                if (Queries.TETDOGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.TranzitV2;
                    return názevDešifrovacíhoCertifikátu;
                }

                if (Queries.TETDUGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.TranzitV2;
                    return názevDešifrovacíhoCertifikátu;
                }

                if (Queries.TcpPGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.TranzitV2;
                    return názevDešifrovacíhoCertifikátu;
                }



                if (Queries.TcpVGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.TranzitV2;
                    return názevDešifrovacíhoCertifikátu;
                }

                if (Queries.TcpVGetUUIdByMrn(mrn, db) != System.Guid.Empty)
                {
                    type = CertificateType.TranzitV2;
                    return názevDešifrovacíhoCertifikátu;
                }

            }
            finally
            {
                Queries.DataContextDispose(db);
            }

            return "-1";
        }
        /// <summary>
        /// Převede obsah do kódování base 64
        /// </summary>
        private string Base64Encode(string obsah)
        {
            // Code page 1250 is used, so each character becomes one byte before Base64; e.g. the
            // three characters "ABC" give the four characters "QUJD".
            return Convert.ToBase64String(Encoding.GetEncoding(1250).GetBytes(obsah));
        }

        /// <summary>
        /// Decrypts and verifies a 2.0 message and returns the family actually used. The switch
        /// resolves the family and a certificate name, and a "-1" name stops processing; the
        /// certificate itself is then found in the MY store by the serial number named in the
        /// EncryptedData element. Any failure is logged to the database and rethrown as
        /// ApplicationException.
        /// </summary>
        private CertificateType RozšifrujXmlZprávu(CertificateType type)
        {
            CertificateType výsledek = type;
            string názevDešifrovacíhoCertifikátu;

            // Families map straight to configured names; only TranzitVyvozDovoz searches the
            // database, and that search may change výsledek.
            switch ( type )
            {
                case CertificateType.Tranzit:
                case CertificateType.TranzitV2:
                    názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátu;
                    break;

                case CertificateType.ETD:
                    názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátu;
                    break;

                case CertificateType.Vyvoz:
                case CertificateType.VyvozV2:
                    názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátuVyvoz;
                    break;

                case CertificateType.Dovoz:
                    názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátuDovoz;
                    break;

                case CertificateType.Zaruky:
                    názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátuZáruky;
                    break;

                case CertificateType.TranzitVyvozDovoz:
                    // A null or empty name from the lookup falls back to the default name; "-1" is
                    // kept and stops processing below.
                    názevDešifrovacíhoCertifikátu = GetCerticateByMrnLrn(ref výsledek);
                    if ( String.IsNullOrEmpty(názevDešifrovacíhoCertifikátu) )
                    {
                        názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátu;
                    }
                    break;

                default:
                    názevDešifrovacíhoCertifikátu = null;
                    výsledek = type;
                    break;
            }

            // "-1" means no record matched mrn or lrn.
            if ( názevDešifrovacíhoCertifikátu == "-1" )
            {
                throw new ApplicationException(String.Format("Zpráva nebyla nalezena podle LRN ({0}) ani polde MRN ({1}).", lrn, mrn));
            }

            try
            {
                SBXMLCore.TElXMLDOMDocument document;
                SBXMLEnc.TElXMLDecryptor decryptor = new SBXMLEnc.TElXMLDecryptor();
                SBXMLCore.TElXMLDOMNode encryptedDataNode;
                XmlDocument xmlDocument;
                try
                {
                    // Read as UTF-8; the stream is closed right after loading, and a read failure
                    // is logged and wrapped.
                    System.IO.FileStream fir = new System.IO.FileStream(názevSouboruSCestou, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    document = new SBXMLCore.TElXMLDOMDocument();
                    document.LoadFromStream(fir, "utf-8", true);
                    fir.Close();
                }
                catch ( Exception exc )
                {
                    Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujXmlZprávu: Nepodařilo se načíst soubor \"{0}\".", názevSouboruSCestou));
                    throw new ApplicationException(String.Format("Nepodařilo se načíst soubor \"{0}\".", názevSouboruSCestou), exc);
                }
                // Searches the whole tree by name (see GetNodeByName); null means the file is not
                // encrypted.
                encryptedDataNode = GetNodeByName(document, "EncryptedData");
                if ( encryptedDataNode != null )
                {
                    SBX509.TElX509Certificate certificate = null;
                    // Certificates are searched in the system store named MY.
                    SBWinCertStorage.TElWinCertStorage certStore = new SBWinCertStorage.TElWinCertStorage();
                    certStore.SystemStores.Text = "MY";
                    int certificateIndex = 0;
                    bool certificateFound = false;

                    string serialNumberHex = "#";

                    // The serial number in the message is decimal and is turned into upper-case
                    // hex, e.g. "16" gives "10". If parsing fails the text stays "#", no
                    // certificate matches, and the exception below reports "#".
                    SBXMLCore.TElXMLDOMNode x509SerialNumberFirstChildtNode = GetNodeByName(encryptedDataNode, "X509SerialNumber").FirstChild;
                    try
                    {
                        serialNumberHex = System.Numerics.BigInteger.Parse(x509SerialNumberFirstChildtNode.NodeValue).ToString("X");
                    }
                    catch (Exception ex)
                    {
                        Log.Write("RozšifrujXmlZprávu: převod čísla certifikátu: " + ex.ToString());
                    }

                    Log.Write(String.Format("Dešifrovací certifikát SN: {0}", serialNumberHex));

                    // Linear search that stops at the first certificate whose serial text equals
                    // the converted value exactly, so leading zeros and letter case must match.
                    while ( certificateIndex < certStore.Count && !certificateFound )
                    {
                        certificate = certStore.get_Certificates(certificateIndex);
                        var cs = SBUtils.__Global.BinaryToString(certificate.SerialNumber);
                        certificateFound = serialNumberHex == cs;
                        certificateIndex++;
                    }

                    // The EncryptedData element is loaded into the decryptor before the key check.
                    decryptor.Load((SBXMLCore.TElXMLDOMElement)encryptedDataNode);
                    // A matching certificate without a private key is treated like no match.
                    if ( certificateFound && certificate.PrivateKeyExists )
                    {
                        SBXMLSec.TElXMLKeyInfoX509Data keyInfo = new SBXMLSec.TElXMLKeyInfoX509Data(false);
                        keyInfo.Certificate = certificate;
                        decryptor.KeyEncryptionKeyData = keyInfo;
                    }
                    else
                    {
                        Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujXmlZprávu: Nepodařilo se načíst dešifrovací certifikát \"{0}\".", serialNumberHex));
                        throw new ApplicationException(String.Format("Nepodařilo se načíst dešifrovací certifikát \"{0}\".", serialNumberHex));
                    }                  

                    // -1 is only a starting value; if Decrypt throws it is logged in hex as
                    // ffffffff.
                    int decryptResult = -1;
                    try
                    {
                        Log.Write("RozšifrujXmlZprávu: Certifikát nalezen, začínám dešifrovat.");
                        decryptResult = decryptor.Decrypt(document);
                        Log.Write("RozšifrujXmlZprávu: Dešifrování krok I: OK");

                    }
                    catch (Exception exc)
                    {
                        Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujXmlZprávu: Nepodařilo se rozšifrovat zprávu. Kód chyby: 0x{0:x}. Podrobnosti: {1}", decryptResult, exc.ToString()));
                        throw exc;
                    }

                    // 0 means success; the two codes of the existing comment get a clearer
                    // message, and every other nonzero code is reported in hex.
                    if (decryptResult != 0)
                    {
                        if ((decryptor.EncryptKey == false && decryptResult == -30608) || (decryptor.EncryptKey == true && decryptResult == -30640)) // 0xffff8850 # 0xffff8810
                        { // nepodařilo se načítst klič pro dešifrování (-30608 pro datas key, -30640 pro session key), patrně chybějící private key certifikátu nebo chyba v daterch
                            Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujXmlZprávu: Nepodařilo se rozšifrovat zprávu. Chybný certifikát nebo poškozená data."));
                            throw new ApplicationException(" Nepodařilo se rozšifrovat zprávu. Chybný certifikát nebo poškozená data.");
                        }
                        else
                        {
                            Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujXmlZprávu: Nepodařilo se rozšifrovat zprávu. Kód chyby: 0x{0:x}.", decryptResult));
                            throw new ApplicationException(String.Format("Nepodařilo se rozšifrovat zprávu. Kód chyby: 0x{0:x}.", decryptResult));
                        }
                    }
                    // For content encryption the decrypted node replaces EncryptedData in its
                    // parent, so the document serialized below holds the plain content.
                    if ( decryptor.EncryptedDataType == (int)SBXMLSec.TSBSecurityElement.SBXSEContent )
                    {
                        if ( decryptor.DecryptedNode != null )
                        {
                            if (encryptedDataNode.ParentNode != null)
                                encryptedDataNode.ParentNode.ReplaceChild(decryptor.DecryptedNode, encryptedDataNode);
                        }
                    }

                    
                    Log.Write("Zpráva rozšifrována. Začínám verifikovat.");
                }
                else
                {
                    // Unencrypted files go on to signature handling unchanged.
                    Log.Write("AppServer.PrijetiZpravy.RozšifrujXmlZprávu: Zpráva není zašifrovaná (neobsahuje element EncryptedData");
                }

                // podepsanáZpráva is the whole document after decryption, signature included.
                podepsanáZpráva = ZallaDor.Common.ECR30Helpers.GetXMLString(document);

                // 2.0 error messages are recognised by the text Typ="Error" and skip verification.
                if ( podepsanáZpráva.IndexOf("Typ=\"Error\"") < 0 )
                {
                    if ( encryptedDataNode != null )
                    {
                        // Encrypted case: the decrypted node is the signed part.
                        ověřenáZpráva = OvěřPodpis((SBXMLCore.TElXMLDOMElement)decryptor.DecryptedNode, document);
                    }
                    else
                    {
                        SBXMLCore.TElXMLDOMElement signedDataNode = null;
                        // Unencrypted case: the first child of the Data element that has children
                        // of its own is taken as the signed node; if no child has children, null
                        // is passed on.
                        SBXMLCore.TElXMLDOMNode encryptedDataNode2 = GetNodeByName(document, "Data");
                        if ( encryptedDataNode2 != null )
                        {
                            SBXMLCore.TElXMLDOMNodeList encryptedDataNodeChildren = encryptedDataNode2.ChildNodes;
                            for ( int i = 0; i < encryptedDataNodeChildren.Length; i++ )
                            {
                                if ( encryptedDataNodeChildren.get_ItemDefault(i).HasChildNodes() )
                                {
                                    signedDataNode = encryptedDataNodeChildren.get_ItemDefault(i) as SBXMLCore.TElXMLDOMElement;
                                    break;
                                }
                            }
                            ověřenáZpráva = OvěřPodpis(signedDataNode, document);
                        }
                        else
                        {
                            // No Data element: no signature check, and the whole text is taken as
                            // it is.
                            ověřenáZpráva = podepsanáZpráva;
                        }
                    }
                }
                else
                {
                    ověřenáZpráva = podepsanáZpráva;
                }

                // Parsed again with System.Xml: for decrypted messages only the root's inner XML
                // is kept, dropping the wrapper element; otherwise the root element is kept with
                // its tags.
                xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(ověřenáZpráva);
                if ( encryptedDataNode != null )
                {
                    ověřenáZpráva = xmlDocument.DocumentElement.InnerXml;
                }
                else
                {
                    ověřenáZpráva = xmlDocument.DocumentElement.OuterXml;
                }
            }
            catch ( Exception e )
            {
                // Logged to the database with level 4, then rethrown as ApplicationException
                // keeping the message and the inner exception.
                db.ZapišDoLogu(-1, String.Format("Došlo k výjimce při rozšifrování zprávy.{0}{1}", Environment.NewLine, e), 4);
                throw new ApplicationException(e.Message, e);
            }
            return výsledek;
        }

        /// <summary>
        /// 3.0 variant of RozšifrujXmlZprávu. It resolves V2 families via GetCerticateByMrnLrnV2,
        /// lets tryV2Messages retry a failed legacy lookup in the V2 tables, compares serial
        /// numbers numerically, looks for the marker Type="Error", and also keeps the full
        /// decrypted text in rozšifrovanáZpráva.
        /// </summary>
        private CertificateType RozšifrujECR30Zprávu(CertificateType type, bool tryV2Messages = false)
        {
            CertificateType výsledek = type;
            string názevDešifrovacíhoCertifikátu;

            // Fixed families map to configured names; the two lookup families search the database
            // and may change výsledek.
            switch ( type )
            {
                case CertificateType.Tranzit:
                case CertificateType.TranzitV2:
                case CertificateType.ETD:
                    názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátu;
                    break;

                case CertificateType.Vyvoz:
                case CertificateType.VyvozV2:
                    názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátuVyvoz;
                    break;

                case CertificateType.Dovoz:
                case CertificateType.DovozV2:
                    názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátuDovoz;
                    break;

                case CertificateType.Zaruky:
                    názevDešifrovacíhoCertifikátu = this.názevDešifrovacíhoCertifikátuZáruky;
                    break;

                // Database lookup in the legacy tables; a null or empty name goes on unchanged.
                case CertificateType.TranzitVyvozDovoz:
                    názevDešifrovacíhoCertifikátu = GetCerticateByMrnLrn(ref výsledek);
                    break;
                // Database lookup in the V2 tables.
                case CertificateType.TranzitVyvozDovozV2:
                    názevDešifrovacíhoCertifikátu = GetCerticateByMrnLrnV2(ref výsledek);
                    break;

                default:
                    názevDešifrovacíhoCertifikátu = null;
                    výsledek = type;
                    break;
            }

            // "-1" means no record matched.
            if (názevDešifrovacíhoCertifikátu == "-1")
            {
                // Retries with the V2 family and tryV2Messages false, so a miss there throws
                // instead of looping.
                if (tryV2Messages)
                    return RozšifrujECR30Zprávu(CertificateType.TranzitVyvozDovozV2);

                throw new ApplicationException(String.Format("Zpráva nebyla nalezena podle LRN ({0}) ani podle MRN ({1}).", lrn, mrn));
            }

            try
            {
                SBXMLCore.TElXMLDOMDocument document;
                SBXMLEnc.TElXMLDecryptor decryptor = new SBXMLEnc.TElXMLDecryptor();
                SBXMLCore.TElXMLDOMNode encryptedDataNode;
                XmlDocument xmlDocument;
                try
                {
                    System.IO.FileStream fir = new System.IO.FileStream(názevSouboruSCestou, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    document = new SBXMLCore.TElXMLDOMDocument();
                    document.LoadFromStream(fir, "utf-8", true);
                    fir.Close();
                }
                catch ( Exception e )
                {
                    Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujECR30Zprávu: Nepodařilo se načíst soubor \"{0}\".", názevSouboruSCestou));
                    throw new ApplicationException(String.Format("Nepodařilo se načíst soubor \"{0}\".", názevSouboruSCestou), e);
                }
                encryptedDataNode = GetNodeByName(document, "EncryptedData");
                if ( encryptedDataNode != null )
                {
                    SBX509.TElX509Certificate certificate = null;
                    SBWinCertStorage.TElWinCertStorage certStore = new SBWinCertStorage.TElWinCertStorage();
                    certStore.SystemStores.Text = "MY";
                    int certificateIndex = 0;
                    bool certificateFound = false;

                    string serialNumberHex = "#";

                    // The serial number is turned from decimal into hex as in the 2.0 variant; on
                    // failure it stays "#".
                    SBXMLCore.TElXMLDOMNode x509SerialNumberFirstChildtNode = GetNodeByName(encryptedDataNode, "X509SerialNumber").FirstChild;
                    try
                    {
                        serialNumberHex = System.Numerics.BigInteger.Parse(x509SerialNumberFirstChildtNode.NodeValue).ToString("X");
                    }
                    catch ( Exception ex )
                    {
                        Log.Write("RozšifrujXmlZprávu: převod čísla certifikátu: " + ex.ToString());
                    }

                    Log.Write(String.Format("Dešifrovací certifikát SN: {0}", serialNumberHex));

                    // Stops at the first certificate whose serial number matches numerically.
                    while ( certificateIndex < certStore.Count && !certificateFound )
                    {
                        certificate = certStore.get_Certificates(certificateIndex);
                        var cs = SBUtils.__Global.BinaryToString(certificate.SerialNumber);
                        try
                        {
                            // Both hex texts are parsed as numbers, so "10" and "010" both give 16
                            // and leading zeros do not matter; a text that does not parse, such as
                            // "#", is logged and counts as no match.
                            certificateFound = BigInteger.Parse(serialNumberHex, System.Globalization.NumberStyles.HexNumber) == BigInteger.Parse(cs, System.Globalization.NumberStyles.HexNumber);
                        }
                        catch ( Exception e )
                        {
                            Log.Write("RozšifrujXmlZprávu: převod čísla certifikátu: " + e.ToString());
                        }

                        certificateIndex++;
                    }

                    // Same key setup as in the 2.0 variant.
                    decryptor.Load((SBXMLCore.TElXMLDOMElement)encryptedDataNode);
                    if ( certificateFound && certificate.PrivateKeyExists )
                    {
                        SBXMLSec.TElXMLKeyInfoX509Data keyInfo = new SBXMLSec.TElXMLKeyInfoX509Data(false);
                        keyInfo.Certificate = certificate;
                        decryptor.KeyEncryptionKeyData = keyInfo;
                    }
                    else
                    {
                        Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujECR30Zprávu: Nepodařilo se načíst dešifrovací certifikát \"{0}\".", serialNumberHex));
                        throw new ApplicationException(String.Format("Nepodařilo se načíst dešifrovací certifikát \"{0}\".", serialNumberHex));
                    }

                    int decryptResult = -1;
                    try
                    {
                        Log.Write("RozšifrujECR30Zprávu: Certifikát nalezen, začínám dešifrovat.");
                        decryptResult = decryptor.Decrypt(document);
                        Log.Write("RozšifrujECR30Zprávu: Dešifrování krok I: OK");

                    }
                    catch ( Exception exc )
                    {
                        Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujECR30Zprávu: Nepodařilo se rozšifrovat zprávu. Kód chyby: 0x{0:x}. Podrobnosti: {1}", decryptResult, exc.ToString()));
                        throw exc;
                    }

                    // Same result-code handling as in RozšifrujXmlZprávu.
                    if ( decryptResult != 0 )
                    {
                        if ( (decryptor.EncryptKey == false && decryptResult == -30608) || (decryptor.EncryptKey == true && decryptResult == -30640) ) // 0xffff8850 # 0xffff8810
                        { // nepodařilo se načítst klič pro dešifrování (-30608 pro datas key, -30640 pro session key), patrně chybějící private key certifikátu nebo chyba v daterch
                            Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujECR30Zprávu: Nepodařilo se rozšifrovat zprávu. Chybný certifikát nebo poškozená data."));
                            throw new ApplicationException(" Nepodařilo se rozšifrovat zprávu. Chybný certifikát nebo poškozená data.");
                        }
                        else
                        {
                            Log.Write(String.Format("AppServer.PrijetiZpravy.RozšifrujECR30Zprávu: Nepodařilo se rozšifrovat zprávu. Kód chyby: 0x{0:x}.", decryptResult));
                            throw new ApplicationException(String.Format("Nepodařilo se rozšifrovat zprávu. Kód chyby: 0x{0:x}.", decryptResult));
                        }
                    }
                    // Content encryption: the decrypted node replaces EncryptedData in its parent.
                    if ( decryptor.EncryptedDataType == (int)SBXMLSec.TSBSecurityElement.SBXSEContent )
                    {
                        if ( decryptor.DecryptedNode != null )
                        {
                            if ( encryptedDataNode.ParentNode != null )
                                encryptedDataNode.ParentNode.ReplaceChild(decryptor.DecryptedNode, encryptedDataNode);
                        }
                    }
                    Log.Write("Zpráva rozšifrována. Začínám verifikovat.");
                }
                else
                {
                    Log.Write("AppServer.PrijetiZpravy.RozšifrujECR30Zprávu: Zpráva není zašifrovaná (neobsahuje element EncryptedData");
                }
                // Full decrypted document text; PřijmiZprávu later keeps it from "<EcrEnvelope"
                // onward for the result.
                rozšifrovanáZpráva = ZallaDor.Common.ECR30Helpers.GetXMLString(document);
                // The signed text is the same string as the decrypted text.
                podepsanáZpráva = rozšifrovanáZpráva;
                // 3.0 error messages carry Type="Error"; they skip signature verification.
                if (podepsanáZpráva.IndexOf("Type=\"Error\"") < 0)
                {
                    if (encryptedDataNode != null)
                    {
                        ověřenáZpráva = OvěřPodpis((SBXMLCore.TElXMLDOMElement)decryptor.DecryptedNode, document);
                    }
                    else
                    {
                        SBXMLCore.TElXMLDOMElement signedDataNode = null;
                        // Unencrypted case: the first child of Data that has child nodes is the
                        // signed node.
                        SBXMLCore.TElXMLDOMNode encryptedDataNode2 = GetNodeByName(document, "Data");
                        if (encryptedDataNode2 != null)
                        {
                            SBXMLCore.TElXMLDOMNodeList encryptedDataNodeChildren = encryptedDataNode2.ChildNodes;
                            for (int i = 0; i < encryptedDataNodeChildren.Length; i++)
                            {
                                if (encryptedDataNodeChildren.get_ItemDefault(i).HasChildNodes())
                                {
                                    signedDataNode = encryptedDataNodeChildren.get_ItemDefault(i) as SBXMLCore.TElXMLDOMElement;
                                    break;
                                }
                            }
                            ověřenáZpráva = OvěřPodpis(signedDataNode, document);
                        }
                        else
                        {
                            // No Data element: the text is kept without verification.
                            ověřenáZpráva = podepsanáZpráva;
                        }
                    }
                }
                else
                {
                    ověřenáZpráva = podepsanáZpráva;
                }

                // Keeps the root's inner XML for decrypted messages and the whole root otherwise.
                xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(ověřenáZpráva);
                if (encryptedDataNode != null)
                {
                    ověřenáZpráva = xmlDocument.DocumentElement.InnerXml;
                }
                else
                {
                    ověřenáZpráva = xmlDocument.DocumentElement.OuterXml;
                }
            }
            catch ( Exception e )
            {
                // Database log with level 4, then rethrown as ApplicationException.
                db.ZapišDoLogu(-1, String.Format("Došlo k výjimce při rozšifrování zprávy.{0}{1}", Environment.NewLine, e), 4);
                throw new ApplicationException(e.Message, e);
            }
            return výsledek;
        }

        /// <summary>
        /// Verifies the XML signature on signedNode, resolving its references against the whole
        /// document, and returns the node's XML after the signature is removed. Throws
        /// ApplicationException when loading or validation fails; both verifier objects are
        /// disposed in finally.
        /// </summary>
        private string OvěřPodpis(SBXMLCore.TElXMLDOMElement signedNode, SBXMLCore.TElXMLDOMDocument xmlDocument)
        {
            SBXMLSig.TElXMLVerifier verifier = new SBXMLSig.TElXMLVerifier();
            SBXMLAdESIntf.TElXAdESVerifier v = new SBXMLAdESIntf.TElXAdESVerifier();
            // Attaches an XAdES verifier as the processor for XAdES signature data.
            verifier.XAdESProcessor = v;
            try
            {
                try
                {
                    // Load failures are logged with their message and wrapped in
                    // ApplicationException.
                    verifier.Load(signedNode);
                }
                catch ( Exception e )
                {
                    Log.Write(String.Format("Nepodařilo se načíst podepsanou zprávu. ({0})", e.Message));
                    throw new ApplicationException("Nepodařilo se načíst podepsanou zprávu.", e);
                }
                // For each reference, ExtractIdFromLocalURI yields an id; when it is non-empty,
                // URINode is set to the element with that id found under the document root. Errors
                // for a single reference are ignored, leaving that reference as loaded.
                for ( int i = 0; i < verifier.References.Count; i++ )
                {
                    SBXMLSec.TElXMLReference reference = verifier.References.get_Reference(i);
                    try
                    {
                        string refId = SBXMLUtils.__Global.ExtractIdFromLocalURI(reference.URI);
                        if ( refId != "" )
                        {
                            reference.URINode = SBXMLUtils.__Global.FindElementById(xmlDocument.DocumentElement, refId);
                        }
                    }
                    catch ( Exception ) { }
                }
                // The validation result decides: true returns the text, false throws.
                if ( verifier.ValidateSignature() )
                {
                    Log.Write("Podpis zprávy úspěšně ověřen");

                    // RemoveSignature runs before OuterXML is read, so the returned text is the
                    // node after that call.
                    verifier.RemoveSignature();
                    return signedNode.OuterXML;
                }
                else
                {
                    Log.Write("Nepodařilo se ověřit podpis.");
                    // A failed validation is logged and thrown; the finally block still disposes
                    // both verifiers.
                    throw new ApplicationException("Nepodařilo se ověřit podpis.");
                }
            }
            finally
            {
                // Runs on success and on every exception.
                verifier.Dispose();
                v.Dispose();
            }
        }

        /// <summary>
        /// Walks a '/'-separated path: each segment is found with FindNode starting from the node
        /// found for the previous segment, and the first missing segment returns null.
        /// </summary>
        private SBXMLCore.TElXMLDOMNode GetXmlNode(SBXMLCore.TElXMLDOMNode node, string xPath)
        {
            string[] elementNames = xPath.Split('/');
            foreach ( string elementName in elementNames )
            {
                node = node.FindNode(elementName);
                if ( node == null )
                    return null;
            }
            return node;
        }

        // Metoda pro vyhledání elementu podle jména v XML dokumentu (bez ohledu na prostor jmen a hierarchii elementů)
        private SBXMLCore.TElXMLDOMNode GetNodeByName(SBXMLCore.TElXMLDOMNode rootNode, string nodeName)
        {
            return rootNode.FindNode(nodeName, true);
        }

        /// <summary>
        /// Builds the archive path "&lt;folder&gt;\&lt;type&gt;-&lt;ID&gt;.xml", where ID is the
        /// uppercased mrn, else lrn, else a new GUID, with forbidden characters escaped. If an
        /// archived copy already exists, " (n)" is added, e.g. "CZ029A-ABC (1).xml", trying n up to
        /// 1000.
        /// </summary>
        private string SestavArchivačníNázev(string typZprávy)
        {
            string nazevZpravy;
            string nazevSouboru = null;
            // New-style types, ending in "C", go into a TEST subfolder while the current time is
            // before a fixed cutoff date.
            bool isZipTest = typZprávy.EndsWith("C") && DateTime.Now < new DateTime(2023, 10, 1);
            if (mrn != null)
            {
                nazevZpravy = String.Format("{0}-{1}", typZprávy, mrn.ToUpper());
            }
            else if (lrn != null)
            {
                nazevZpravy = String.Format("{0}-{1}", typZprávy, lrn.ToUpper());
            }
            else
            {
                nazevZpravy = String.Format("{0}-{1}", typZprávy, Guid.NewGuid().ToString());
            }

            // Archive root from the ArchivOdCU setting; the TEST subfolder is created when
            // missing.
            string path = cfg["ArchivOdCU"];
            if (isZipTest)
            {
                path = Path.Combine(path, "TEST");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
            }
            // Only the name part is escaped; the folder path keeps its separators.
            nazevZpravy = Path.Combine(path, FileNameStringEncode(nazevZpravy));

            int n = 0;
            if (System.IO.File.Exists(nazevZpravy + ".xml.encrypted") || System.IO.File.Exists(nazevZpravy + ".xml.singed"))
            {
                do 
                {
                    if (n < 1000)
                    { 
                        n++;
                    
                    }
                    else
                    {
                        // After 1000 numbered names the archive write is refused with an
                        // exception.
                        throw new ApplicationException(String.Format("Počet zápisů do archivu pod stejným názvem ({0}.xml) překročil horní mez (1000x).", nazevZpravy));
                    }

                    // n is raised before use, so the first numbered name is " (1)".
                    nazevSouboru = String.Format("{0} ({1}).xml", nazevZpravy, n);

                } while (System.IO.File.Exists(nazevSouboru + ".encrypted") || System.IO.File.Exists(nazevSouboru + ".singed"));
            }
            else
            {
                // No collision: plain ".xml" name; callers append ".signed" or ".encrypted".
                nazevSouboru = nazevZpravy + ".xml";
            }

            return nazevSouboru;
        }

        /// <summary>
        /// Builds a unique PDF path in DirDovozDanoveOdpovedi\JSDvPDF, or CVvPDF when isJSD is
        /// false. Name: prefix, recipient, "+", uppercased mrn, "+", login, each "+" present only
        /// when the recipient or login is non-empty; e.g. "X1_Y", "ab1", "u1" give "JSD
        /// X1_Y+AB1+u1.pdf", and empty recipient and login give "JSD AB1.pdf". Any exception,
        /// including a null mrn or 1000 collisions, returns null.
        /// </summary>
        private string SestavNazevPdf(string jmenoPrijemce, string userLogin, bool isJSD = true)
        {
            try
            {
                string nazevZpravy = "";
                string jmeno = null;
                string dirDPH = "";
                // A missing folder setting returns null before anything is created.
                string cesta = cfg["DirDovozDanoveOdpovedi"];

                if (string.IsNullOrEmpty(cesta))
                {
                    return null;
                }
                // The subfolder is created when missing.
                cesta = Path.Combine(cesta, isJSD ? "JSDvPDF" : "CVvPDF");
                if (!Directory.Exists(cesta))
                {
                    Directory.CreateDirectory(cesta);
                }

                nazevZpravy = String.Format("{0} {1}{2}{3}{4}{5}", isJSD ? "JSD" : "CV",
                                                   jmenoPrijemce,
                                                   String.IsNullOrEmpty(jmenoPrijemce) ? "" : "+",
                                                   mrn.ToUpper(),
                                                   String.IsNullOrEmpty(userLogin) ? "" : "+",
                                                   userLogin);
                
                // Escaped with FileNameStringEncode before the folder is added.
                dirDPH = FileNameStringEncode(nazevZpravy);
                nazevZpravy = Path.Combine(cesta, dirDPH);
                int n = 0;
                // When the file exists, " (1).pdf", " (2).pdf" and so on are tried until a free
                // name is found.
                if (System.IO.File.Exists(nazevZpravy + ".pdf"))
                {
                    
                    do
                    {
                        if (n < 1000)
                        {
                            n++;

                        }
                        else
                        {
                            // The bare exception is caught below and turns into a null return.
                            throw new ApplicationException();
                        }

                        jmeno = String.Format("{0} ({1}).pdf", nazevZpravy, n);

                    } while (System.IO.File.Exists(jmeno));

                }
                else
                {
                    jmeno = nazevZpravy + ".pdf";
                }

                return jmeno;
            }
            catch (Exception)
            {
                // Every failure, from directory creation to name search, yields null, which
                // callers keep as the PDF name.
                return null;
            }

        }

        /// <summary>
        /// Replaces each of / \ ? % * : | " &lt; &gt; with '_', e.g. "A/B:C" becomes "A_B_C"; null
        /// or empty input gives "". Other characters, spaces and '+' included, are kept.
        /// </summary>
        private string FileNameStringEncode(string unescapedString)
        {
            string escapedString = "";
            if (!String.IsNullOrEmpty(unescapedString))
            {
                // Characters that cannot appear in Windows file names, plus '%'.
                String forbiddenChars = @"/\?%*:|""<>";
               
                foreach (char character in unescapedString)
                {
                    if (forbiddenChars.IndexOf(character) > -1)
                    {
                        escapedString += "_";
                    }
                    else
                    {
                        escapedString += character;
                    }
                }
            }
            return escapedString;
        }

        /// <summary>
        /// Static VDD counterpart of SestavNazevPdf: the folder and mrn are passed in instead of
        /// read from fields, the folder itself is created when missing, and the name starts with
        /// "VDD ". Escaping is done inline with the same character set as FileNameStringEncode; a
        /// missing folder or any exception returns null.
        /// </summary>
        public static string SestavNazevPdfVDD(string jmenoPrijemce, string userLogin, string dirVDDvPDF, string mrn)
        {
            try
            {
                string nazevZpravy = "";
                string jmeno = null;
                string dirDPH = "";
                string cesta = dirVDDvPDF;

                if (string.IsNullOrEmpty(cesta))
                {
                    return null;
                }
                if (!Directory.Exists(cesta))
                {
                    Directory.CreateDirectory(cesta);
                }

                // Example: sender "1_A", mrn "ab" and empty login give "VDD 1_A+AB", and then "VDD
                // 1_A+AB.pdf".
                nazevZpravy = String.Format("VDD {0}{1}{2}{3}{4}",
                                                   jmenoPrijemce,
                                                   String.IsNullOrEmpty(jmenoPrijemce) ? "" : "+",
                                                   mrn.ToUpper(),
                                                   String.IsNullOrEmpty(userLogin) ? "" : "+",
                                                   userLogin);

                if (!string.IsNullOrEmpty(nazevZpravy))
                {
                    String forbiddenChars = @"/\?%*:|""<>";

                    foreach (char character in nazevZpravy)
                    {
                        if (forbiddenChars.IndexOf(character) > -1)
                        {
                            dirDPH += "_";
                        }
                        else
                        {
                            dirDPH += character;
                        }
                    }
                }
                nazevZpravy = Path.Combine(cesta, dirDPH);
                int n = 0;
                if (System.IO.File.Exists(nazevZpravy + ".pdf"))
                {

                    do
                    {
                        if (n < 1000)
                        {
                            n++;

                        }
                        else
                        {
                            throw new ApplicationException();
                        }

                        jmeno = String.Format("{0} ({1}).pdf", nazevZpravy, n);

                    } while (System.IO.File.Exists(jmeno));

                }
                else
                {
                    jmeno = nazevZpravy + ".pdf";
                }

                return jmeno;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// TDD counterpart using the DirTDDvPDF folder and the mrn field; same name pattern with
        /// the "TDD " prefix and null on failure.
        /// </summary>
        private string SestavNazevPdfTDD(string jmenoPrijemce, string userLogin)
        {
            try
            {
                string nazevZpravy = "";
                string jmeno = null;
                string dirDPH = "";
                string cesta = cfg["DirTDDvPDF"];

                if (string.IsNullOrEmpty(cesta))
                {
                    return null;
                }
                if (!Directory.Exists(cesta))
                {
                    Directory.CreateDirectory(cesta);
                }

                // Same layout as the VDD name, e.g. sender "1_A", mrn "ab", login "u1" give "TDD
                // 1_A+AB+u1".
                nazevZpravy = String.Format("TDD {0}{1}{2}{3}{4}",
                                                   jmenoPrijemce,
                                                   String.IsNullOrEmpty(jmenoPrijemce) ? "" : "+",
                                                   mrn.ToUpper(),
                                                   String.IsNullOrEmpty(userLogin) ? "" : "+",
                                                   userLogin);

                if (!string.IsNullOrEmpty(nazevZpravy))
                {
                    String forbiddenChars = @"/\?%*:|""<>";

                    foreach (char character in nazevZpravy)
                    {
                        if (forbiddenChars.IndexOf(character) > -1)
                        {
                            dirDPH += "_";
                        }
                        else
                        {
                            dirDPH += character;
                        }
                    }
                }
                nazevZpravy = Path.Combine(cesta, dirDPH);
                int n = 0;
                if (System.IO.File.Exists(nazevZpravy + ".pdf"))
                {

                    do
                    {
                        if (n < 1000)
                        {
                            n++;

                        }
                        else
                        {
                            throw new ApplicationException();
                        }

                        jmeno = String.Format("{0} ({1}).pdf", nazevZpravy, n);

                    } while (System.IO.File.Exists(jmeno));

                }
                else
                {
                    jmeno = nazevZpravy + ".pdf";
                }

                return jmeno;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Builds a unique tax-reply XML path, by default in DirDovozDanoveOdpovedi; PřijmiZprávu
        /// passes DirDPH for export replies. Same pattern with the "DPH " prefix and ".xml"; a null
        /// mrn is allowed and leaves that part empty, so empty recipient, mrn and login give "DPH
        /// .xml".
        /// </summary>
        private string SestavNazevDanoveOdpovedi(string jmenoPrijemce, string userLogin, string configPath = "DirDovozDanoveOdpovedi")
        {
            try
            {
                string nazevZpravy = "";
                string jmeno = null;
                string dirDPH = "";
                // The folder comes from the setting named by configPath; a missing value returns
                // null.
                string cesta = cfg[configPath];

                if (string.IsNullOrEmpty(cesta))
                {
                    return null;
                }
                if (!Directory.Exists(cesta))
                {
                    Directory.CreateDirectory(cesta);
                }

                nazevZpravy = String.Format("DPH {0}{1}{2}{3}{4}",
                                                   jmenoPrijemce,
                                                   String.IsNullOrEmpty(jmenoPrijemce) ? "" : "+",
                                                   mrn?.ToUpper(),
                                                   String.IsNullOrEmpty(userLogin) ? "" : "+",
                                                   userLogin);

                if (!string.IsNullOrEmpty(nazevZpravy))
                {
                    String forbiddenChars = @"/\?%*:|""<>";

                    foreach (char character in nazevZpravy)
                    {
                        if (forbiddenChars.IndexOf(character) > -1)
                        {
                            dirDPH += "_";
                        }
                        else
                        {
                            dirDPH += character;
                        }
                    }
                }
                nazevZpravy = Path.Combine(cesta, dirDPH);
                int n = 0;
                // Collisions are checked against .xml files here, not .pdf.
                if (System.IO.File.Exists(nazevZpravy + ".xml"))
                {

                    do
                    {
                        if (n < 1000)
                        {
                            n++;

                        }
                        else
                        {
                            throw new ApplicationException();
                        }

                        jmeno = String.Format("{0} ({1}).xml", nazevZpravy, n);

                    } while (System.IO.File.Exists(jmeno));

                }
                else
                {
                    jmeno = nazevZpravy + ".xml";
                }

                return jmeno;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Writes the archive copies in order: decrypted signed text to &lt;name&gt;.signed, for
        /// import release types also a tax-reply copy, and last the original file to
        /// &lt;name&gt;.encrypted. nazevArchivacnihoSouboru is set only after all of these succeed.
        /// </summary>
        private void ArchivujZprávy(string typZprávy, string příjemce, string userLogin)
        {
            // The returned name already ends in ".xml".
            string archivovanýSoubor = SestavArchivačníNázev(typZprávy);
            Log.Write(String.Format("ArchivujZprávy - název souboru: {0}", archivovanýSoubor));
            #region Archivace podepsaného

            try
            {
                // FileMode.Create overwrites an existing .signed file of the same name.
                StreamWriter žurnálZápisu = new StreamWriter(File.Open(archivovanýSoubor + ".signed", FileMode.Create, FileAccess.Write));
                if (isECR20 == true || isECR30 == true)
                    žurnálZápisu.Write(podepsanáZpráva);
                else
                    žurnálZápisu.Write(AppServer.Base64Decode(podepsanáZpráva));
                žurnálZápisu.Close();
            }
            catch ( IOException e )
            {
                throw new ApplicationException(String.Format("Nepodařilo se uložit rozšifrovanou zprávu ze souboru {0} do archivu.", archivovanýSoubor), e);
            }

            #endregion Archivace podepsaného

            // Tax-reply copies are made only for the listed import release types.
            if (isECR30 == true || isECR20 == true)
            {
                // typZprávy arrives with "CC" turned into "CZ", so new-style CP releases match as
                // "CZ429C"; the legacy CZ429A and CZ489A match as well.
                if (typZprávy == "C_R_PROD" || typZprávy == "CZ429A" || typZprávy == "C_R_PRONH" || typZprávy == "CZ489A" || typZprávy == "E_REL_FIM" || typZprávy == "CZ429C" || typZprávy == "CC429C")
                {
                    try
                    {
                        // Uses the default DirDovozDanoveOdpovedi folder; a null name, from a
                        // missing folder or a failure, is only logged.
                        string jmenoDPHFile = SestavNazevDanoveOdpovedi(příjemce, userLogin);
                        if (!string.IsNullOrEmpty(jmenoDPHFile))
                        {
                            if (typZprávy == "E_REL_FIM" || typZprávy == "CZ429C" || typZprávy == "CC429C")
                            {
                                // If no V2 CP record exists for lrn or mrn, the reply counts as
                                // ZNH: "DPH A+MRN.xml" becomes "ZNH DPH A+MRN.xml".
                                Guid? zprávaUuid = Queries.FindDDovozCPUUIDAsync(lrn, mrn, null).GetAwaiter().GetResult();
                                if (!zprávaUuid.HasValue || zprávaUuid == Guid.Empty)
                                {
                                    jmenoDPHFile = jmenoDPHFile.Replace("DPH ", "ZNH DPH ");
                                }

                            }
                            // The legacy ZNH release always gets the ZNH prefix.
                            if (typZprávy == "C_R_PRONH" || typZprávy == "CZ489A")
                            {
                                jmenoDPHFile = jmenoDPHFile.Replace("DPH ", "ZNH DPH ");
                            }
                            Log.Write(String.Format("ArchivujZprávy - Daňová odpověď - název souboru: {0}", jmenoDPHFile));
                            // zapiš zprávu
                            try
                            {
                                // The tax copy holds the same signed text as the .signed archive.
                                StreamWriter žurnálZápisuDPH = new StreamWriter(File.Open(jmenoDPHFile, FileMode.Create, FileAccess.Write));
                                žurnálZápisuDPH.Write(podepsanáZpráva);
                                žurnálZápisuDPH.Close();
                            }
                            catch ( IOException e )
                            {
                                throw new ApplicationException(String.Format("Nepodařilo se uložit rozšifrovanou zprávu ze souboru {0} do složky pro daňové odpovědi dovozu.", jmenoDPHFile), e);
                            }
                        }
                        else
                        {
                            Log.Write(String.Format("ArchivujZprávy - Daňová odpověď - název souboru se nepodařilo sestavit. Typ zprávy: {0}, Příjemce: {1}, Login: {2}, MRN: {3}", typZprávy, příjemce, userLogin, mrn));
                        }
                    }
                    catch ( Exception e )
                    {
                        // Every failure in this block, the write failure above included, is
                        // wrapped once more and thrown; the .encrypted copy is then not written.
                        throw new ApplicationException("Nepodařilo se sestavit cestu do složky pro daňové odpovědi dovozu.", e);
                    }

                }

            }
            #region Archivace zašifrovaného

            try
            {
                // File.Copy without overwrite: an existing .encrypted file makes it throw
                // IOException, which is wrapped.
                File.Copy(názevSouboruSCestou, archivovanýSoubor + ".encrypted");
            }
            catch ( IOException e )
            {
                throw new ApplicationException(String.Format("Nepodařilo se uložit zprávu ze souboru {0} do archivu.", názevSouboruSCestou), e);
            }

            #endregion Archivace zašifrovaného

            // Set last, so it stays "" if any archive step threw.
            nazevArchivacnihoSouboru = archivovanýSoubor;


        }

        #endregion Soukromá sekce

        /// <summary>
        /// Returns the text of the first MRN element in podepsanáZpráva, or null. The match is
        /// non-greedy, so "&lt;MRN&gt;A&lt;/MRN&gt;&lt;MRN&gt;B&lt;/MRN&gt;" gives "A"; a prefixed
        /// or attributed tag such as &lt;ns:MRN&gt; does not match.
        /// </summary>
        private string ReadMRNFormRozsifrovanaZprava()
        {
            string pattern = @"<MRN>(.*?)</MRN>";
            Match match = Regex.Match(this.podepsanáZpráva, pattern);
            if (match.Success)
                return match.Groups[1].Value;
            else
                return null;
        }

        /// <summary>
        /// Legacy CP import record by mrn; a blank mrn or a -1 id gives null.
        /// </summary>
        protected DovozCP NačtiDovozCPSMrn(string mrn)
        {
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            // The id is -1 when no record matches; the caller has already uppercased mrn.
            int id = páťa.db.NajdiDovozCPSMrn(mrn);
            if (id != -1)
            {
                DovozCP prohlášení = páťa.db.NactiDovozCP(id, páťa.Číselníky);
                return prohlášení;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Legacy ZNH record by mrn through the generic document loader, whose result is cast to
        /// DovozZNH; blank or unknown mrn gives null.
        /// </summary>
        protected DovozZNH NačtiDovozZNHSMrn(string mrn)
        {
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int id = páťa.db.NajdiDokladSMrn(mrn, TypDokladu.PŘEDNÍ_LIST_ZNH);
            if (id != -1)
            {
                DovozZNH prohlášení = (DovozZNH)páťa.db.NactiDoklad(id, TypDokladu.PŘEDNÍ_LIST_ZNH, páťa.Číselníky);
                return prohlášení;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Like NačtiDovozZNHSMrn but by lrn and without the blank check; the caller passes an
        /// uppercased lrn.
        /// </summary>
        protected DovozZNH NačtiDovozZNHSLrn(string lrn)
        {
            int id = páťa.db.NajdiDokladSLrn(lrn, TypDokladu.PŘEDNÍ_LIST_ZNH);
            if (id == -1)
            {
                return null;
            }
            else
            {
                return (DovozZNH)páťa.db.NactiDoklad(id, TypDokladu.PŘEDNÍ_LIST_ZNH, páťa.Číselníky);
            }
        }

        /// <summary>
        /// Legacy CP record by lrn; a blank or unknown lrn gives null.
        /// </summary>
        protected DovozCP NačtiDovozCPSLrn(string lrn)
        {
            if (lrn == null || lrn.Trim() == string.Empty)
            {
                return null;
            }

            int id = páťa.db.NajdiDovozCPSLrn(lrn);
            if (id != -1)
            {
                DovozCP prohlášení = páťa.db.NactiDovozCP(id, páťa.Číselníky);
                return prohlášení;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Legacy export record by mrn; null when mrn is blank or not found.
        /// </summary>
        protected VyvozData NačtiVyvozSMrn(string mrn)
        {
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int id = páťa.db.NajdiVyvozSMrn(mrn);
            if (id != -1)
            {
                VyvozData data = páťa.db.NačtiVyvoz(id, páťa.Číselníky);
                return data;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Legacy issued-transit record by mrn; null when mrn is blank or not found.
        /// </summary>
        protected TcpVydane NačtiTcpVydanéSMrn(string mrn)
        {
            if (mrn == null || mrn.Trim() == string.Empty)
            {
                return null;
            }

            int id = páťa.db.NajdiTcpVydanéSMrn(mrn);
            if (id != -1)
            {
                TcpVydane data = páťa.db.NačtiTcpVydané(id, páťa.Číselníky);
                return data;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Legacy EXS record by lrn; null when lrn is blank or not found.
        /// </summary>
        protected VystupEXS NačtiVystupEXSSLrn(string lrn)
        {
            if (lrn == null || lrn.Trim() == string.Empty)
            {
                return null;
            }

            // The lookup uppercases lrn itself, so callers may pass it in any case.
            int id = páťa.db.NajdiVystupEXSSLrn(lrn.ToUpper());
            if (id != -1)
            {
                VystupEXS eis = páťa.db.NactiVystupEXS(id, páťa.Číselníky);
                return eis;
            }
            else
            {
                return null;
            }
        }
    }
}
