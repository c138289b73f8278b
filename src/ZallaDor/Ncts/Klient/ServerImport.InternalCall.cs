/*
 * Turns an incoming message record into response files for the client, and imports one declaration
 * from a parsed shipment document. NewDocumentMsg first stores its arguments in static fields of
 * the partial class. It then runs a series of independent checks on the record's document ids and
 * message type, so one message can produce several responses. Each match reads a client reference
 * and passes it with attached documents to GenerateResponse. The exit messages CZ618A/CZ628A and
 * CZ590C/CZ628C exchange signed messages through files in dirMsg named by type and MRN.
 * ImportDDovozCPUPSDoc reports success through the static importDoc flag and failures through
 * ErrAdd.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using ZallaDor.Ncts.Common;
using ZallaDor.PostLine.DataEF.Models;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        #region InternalCall
        //==========================

        public static void NewDocumentMsg(Zpráva z, string dirToExternal, Databáze db, string dirMsg, Ciselniky cis)
        {
            // These values go into static fields before any other step, so they outlive the call
            // and the next call replaces them.
            ServerImport.cis = cis;
            ServerImport.dirMsg = dirMsg;
            ServerImport.db = db;
            try {
                // Integer ids count as linked only when zero or above; GUID ids count only when
                // neither null nor Guid.Empty. For an Odeslání record whose document has a
                // non-blank reference, an ERROR response carrying z.Obsah is generated.
                if (z.VyvozId >= 0 && z.Typ == TypZprávy.Odeslání) {
                    string info = db.GetInfo(z.VyvozId, TypDokladu.Vyvoz);
                    // A null, empty or whitespace-only reference produces no response, and the
                    // reference is passed on trimmed.
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "ERROR", z.Obsah);
                    }
                }

                // GUID-keyed counterpart of the block above, reading the reference from
                // Metadata_Info of the record loaded through the EF query layer.
                if (z.VVyvozId != null && z.VVyvozId != System.Guid.Empty && z.Typ == TypZprávy.Odeslání) {
                    string info = ZallaDor.PostLine.DataEF.Queries.VVyvozGet((System.Guid)z.VVyvozId).Metadata_Info;
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "ERROR", z.Obsah);
                    }
                }

                // Exit-side documents (Vystup and VVystup) answer with "Departure", while the
                // other ERROR blocks use "Declaration".
                if (z.VystupId >= 0 && z.Typ == TypZprávy.Odeslání) {
                    string info = db.GetInfo(z.VystupId, TypDokladu.Vystup);
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Departure", "ERROR", z.Obsah);
                    }
                }

                if (z.VVystupId != null && z.VVystupId != System.Guid.Empty && z.Typ == TypZprávy.Odeslání) {
                    string info = ZallaDor.PostLine.DataEF.Queries.VVystupGet((System.Guid)z.VVystupId).Metadata_Info;
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Departure", "ERROR", z.Obsah);
                    }
                }

                if (z.VystupEXSId >= 0 && z.Typ == TypZprávy.Odeslání) {
                    string info = db.GetInfo(z.VystupEXSId, TypDokladu.VystupEXS);
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "ERROR", z.Obsah);
                    }
                }

                if (z.VExsId != null && z.VExsId != System.Guid.Empty && z.Typ == TypZprávy.Odeslání) {
                    string info = ZallaDor.PostLine.DataEF.Queries.VExsGet((System.Guid)z.VExsId).Metadata_Info;
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "ERROR", z.Obsah);
                    }
                }

                if (z.DovozCPId >= 0 && z.Typ == TypZprávy.Odeslání) {
                    string info = db.GetInfo(z.DovozCPId, TypDokladu.DovozCP);
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "ERROR", z.Obsah);
                    }
                }

                // A CZ429A release sends an empty text and the false flag. It attaches the signed
                // CZ429A, the JCD and the Vymer documents joined into one string, plus the charge
                // lines. The Odeslání block above can also fire for the same record.
                if (z.DovozCPId >= 0 && z.TypZpravy == "CZ429A") {
                    string info = db.GetInfo(z.DovozCPId, TypDokladu.DovozCP);
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "RELEASE", "", false,
                            GetDocumentCZ429A(z.DovozCPId, z.PodepsanaZprava) +
                            GetDocumentJCD(z.DovozCPId) +
                            GetDocumentVymer(z.DovozCPId), GetChargeLines(z.DovozCPId));
                    }
                }

                if (z.DovozZNHId >= 0 && z.Typ == TypZprávy.Odeslání) {
                    string info = db.GetInfo(z.DovozZNHId, TypDokladu.DovozZNH);
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "ERROR", z.Obsah);
                    }
                }

                // Same release pattern as CZ429A, using the ZNH documents and the ZNH charge
                // lines.
                if (z.DovozZNHId >= 0 && z.TypZpravy == "CZ489A") {
                    string info = db.GetInfo(z.DovozZNHId, TypDokladu.DovozZNH);
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "RELEASE", "", false,
                            GetDocumentCZ489A(z.DovozZNHId, z.PodepsanaZprava) +
                            GetDocumentZNH(z.DovozZNHId) +
                            GetDocumentZNHVymer(z.DovozZNHId), GetChargeLinesDovozZNH(z.DovozZNHId));
                    }
                }

                if (z.TcpVydanéId >= 0 && z.Typ == TypZprávy.Odeslání) {
                    string info = db.GetInfo(z.TcpVydanéId, TypDokladu.VybaveníTCPV);
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "ERROR", z.Obsah);
                    }
                }

                if (z.TcpVId != null && z.TcpVId != System.Guid.Empty && z.Typ == TypZprávy.Odeslání) {
                    string info = ZallaDor.PostLine.DataEF.Queries.TcpVGet((System.Guid)z.TcpVId).Metadata_Info;
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "ERROR", z.Obsah);
                    }
                }
                // The CZ029A release attaches the signed message and the TDD document, with no
                // charge-lines argument.
                if (z.TcpVydanéId >= 0 && z.TypZpravy == "CZ029A") {
                    string info = db.GetInfo(z.TcpVydanéId, TypDokladu.VybaveníTCPV);
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "RELEASE", "", false,
                            GetDocumentCZ029A(z.TcpVydanéId, z.PodepsanaZprava) +
                            GetDocumentTDD(z.TcpVydanéId));
                    }
                }
                // GUID counterpart of CZ029A; it uses GetDocumentTDD_v2 with the TcpV id.
                if (z.TcpVId != null && z.TcpVId != System.Guid.Empty && z.TypZpravy == "CZ029C") {
                    string info = ZallaDor.PostLine.DataEF.Queries.TcpVGet((System.Guid)z.TcpVId).Metadata_Info;
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "RELEASE", "", false,
                            GetDocumentCZ029C((Guid)z.TcpVId, z.PodepsanaZprava) +
                            GetDocumentTDD_v2((Guid)z.TcpVId));
                    }
                }
                // CZ599A is answered under the reference of the exit document found by the same
                // MRN, not the export's own reference.
                if (z.VyvozId >= 0 && z.TypZpravy == "CZ599A") {
                    string info = db.GetInfo(z.VyvozId, TypDokladu.Vyvoz);
                    if (info != null && info.Trim().Length > 0)
                    {
                       
                        // If no exit document matches, the lookup result is still passed to
                        // GetInfo, and a blank result falls back to the export reference below.
                        int VystupId = db.NajdiVystupSMrn(z.Mrn);
                        string infosXKlient = db.GetInfo(VystupId, TypDokladu.Vystup);

                        if (infosXKlient == null || infosXKlient.Trim().Length == 0)
                        {
                            // After this fallback infosXKlient is non-blank, because info already
                            // passed the check above, so the Trim in the response call cannot meet
                            // null.
                            infosXKlient = info;
                        }

                        // Only the export's own reference is tested, at index 11. A reference of
                        // 11 characters or fewer gives isE false, so the VDD document is added.
                        bool isE = info != null && info.Length >= 12 && info[11] == 'E';
                        string docsToSend;
                        if (isE) { 
                            docsToSend = GetDocumentCZ599A(z.VyvozId, z.PodepsanaZprava);
                        } else {
                            docsToSend = GetDocumentCZ599A(z.VyvozId, z.PodepsanaZprava) +
                                         GetDocumentVDD(z.VyvozId);
                        }                            

                        GenerateResponse(dirToExternal, infosXKlient.Trim(), z.Mrn, "Exit", "RELEASE", "", false, docsToSend);
                    }
                }

                // GUID counterpart of CZ599A. The exit record is found by MRN through a new
                // PostLineContext, and its Metadata_Info is preferred over the export's.
                if (z.VVyvozId != null && z.VVyvozId != System.Guid.Empty && z.TypZpravy == "CZ599C") {
                    string info = ZallaDor.PostLine.DataEF.Queries.VVyvozGet((System.Guid)z.VVyvozId).Metadata_Info;
                    if (info != null && info.Trim().Length > 0) {

                        PostLineContext ctx = new PostLineContext();

                        Guid? vvystupId = ZallaDor.PostLine.DataEF.Queries.VVystupGetUUIdByMrn(z.Mrn, ctx);

                        ZallaDor.PostLine.DataEF.Models.VVystup.VVystup vvystup = null;
                        if (vvystupId != null) { 
                            vvystup = ZallaDor.PostLine.DataEF.Queries.VVystupGet((System.Guid)vvystupId);
                        }

                        string infosXKlient = null;
                        if (vvystup != null)
                        {
                            infosXKlient = vvystup.Metadata_Info;
                        }

                        if (infosXKlient == null || infosXKlient.Trim().Length == 0)
                        {
                            infosXKlient = info;
                        }
                       
                        // Same index-11 test as the CZ599A block, again applied to the export's
                        // own reference and not to the chosen client reference.
                        bool isE = info != null && info.Length >= 12 && info[11] == 'E'; 
                        string docsToSend;
                        if (isE)
                        {
                            docsToSend = GetDocumentCZ599C((Guid)z.VVyvozId, z.PodepsanaZprava);
                        }
                        else
                        {
                            docsToSend = GetDocumentCZ599C((Guid)z.VVyvozId, z.PodepsanaZprava) +
                                         GetDocumentVDD((Guid)z.VVyvozId);
                        }

                        GenerateResponse(dirToExternal, infosXKlient.Trim(), z.Mrn, "Exit", "RELEASE", "", false, docsToSend);
                    }
                }

                // For CZ618A, the response is sent only when the export with the same MRN has no
                // reference.
                if (z.VystupId >= 0 && z.TypZpravy == "CZ618A") {
                    string info = db.GetInfo(z.VystupId, TypDokladu.Vystup);
                    if (info != null && info.Trim().Length > 0) {
                        int vyvozId = db.NajdiVyvozSMrn(z.Mrn);
                        string infosVyvoz = db.GetInfo(vyvozId, TypDokladu.Vyvoz);
                        if (infosVyvoz != null && infosVyvoz.Trim().Length > 0) {
                            // This return leaves the whole method, so every later block (CZ590C
                            // through CZ389B) is skipped for this record.
                            return;
                        }
                        string docsToSend = GetDocumentCZ618A(z.Mrn, z.PodepsanaZprava);
                        // When an EXS document with this MRN has a reference, its VDD and the
                        // CZ628A saved earlier are attached. If that file is missing,
                        // LoadFromDirMsg yields "".
                        int idEXS = db.NajdiVystupEXSSMrn(z.Mrn);
                        string infosEXS = db.GetInfo(idEXS, TypDokladu.VystupEXS);
                        if (infosEXS != null && infosEXS.Trim().Length > 0) {
                            docsToSend += GetDocumentEXS_VDD(idEXS) + 
                                          GetDocumentCZ628A(z.Mrn, LoadFromDirMsg("CZ628A_" + z.Mrn, dirMsg));
                        }
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Exit", "RELEASE", "",true,docsToSend);
                        // The signed CZ618A is saved only after its response is generated, so a
                        // later CZ628A for the same MRN can attach it.
                        SaveToDirMsg("CZ618A_" + z.Mrn, z.PodepsanaZprava, dirMsg);
                    }
                }

                // CZ590C checks no id on the record; everything is found by MRN, and a missing
                // exit record ends the method through the return.
                if (z.TypZpravy == "CZ590C") { 
                    PostLineContext ctx = new PostLineContext();
                    Guid? vvystupId = ZallaDor.PostLine.DataEF.Queries.VVystupGetUUIdByMrn(z.Mrn, ctx);
                    if (vvystupId == null) { 
                        return;
                    }
                    ZallaDor.PostLine.DataEF.Models.VVystup.VVystup vvystup = ZallaDor.PostLine.DataEF.Queries.VVystupGet((System.Guid)vvystupId);
                    string info = null;
                    if (vvystup != null) { 
                        info = vvystup.Metadata_Info;
                    }
                    if (info != null && info.Trim().Length > 0) {
                        Guid? vvyvozId = ZallaDor.PostLine.DataEF.Queries.VVyvozGetUUIdByMrn(z.Mrn, ctx);
                        ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vvyvoz = null;
                        if (vvyvozId != null && vvyvozId != System.Guid.Empty)
                        {
                            vvyvoz = ZallaDor.PostLine.DataEF.Queries.VVyvozGet((System.Guid)vvyvozId);
                        }
                        string infosVyvoz = null;
                        if (vvyvoz != null)
                        {
                            infosVyvoz = vvyvoz.Metadata_Info;
                        }
                        // As with CZ618A, an export that has a reference stops the method here,
                        // skipping the remaining blocks.
                        if (infosVyvoz != null && infosVyvoz.Trim().Length > 0) {
                            return;
                        }
                        string docsToSend = GetDocumentCZ590C(z.Mrn, z.PodepsanaZprava);
                        Guid? vexsId = ZallaDor.PostLine.DataEF.Queries.VExsGetUUIdByMrn(z.Mrn, ctx);
                        ZallaDor.PostLine.DataEF.Models.VExs.VExs vexs = null;
                        if (vexsId != null && vexsId != System.Guid.Empty)
                        {
                            vexs = ZallaDor.PostLine.DataEF.Queries.VExsGet((System.Guid)vexsId);
                        }
                        string infosEXS = null;
                        if (vexs != null)
                        {
                            infosEXS = vexs.Metadata_Info;
                        }
                        if (infosEXS != null && infosEXS.Trim().Length > 0) {
                            // vexs is non-null only when vexsId was non-null and non-empty, so
                            // this cast cannot fail.
                            docsToSend += GetDocumentEXS_VDD((System.Guid)vexsId);
                            // The saved CZ628C is appended whenever the EXS document has a
                            // client reference.
                            docsToSend += GetDocumentCZ628C(z.Mrn, LoadFromDirMsg("CZ628C_" + z.Mrn, dirMsg));  
                        }
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Exit", "RELEASE", "",true, docsToSend);
                        // The signed CZ590C is written under a CZ618C_ name, overwriting any
                        // earlier file for the same MRN.
                        SaveToDirMsg("CZ618C_" + z.Mrn, z.PodepsanaZprava, dirMsg);
                    }
                }

                // CZ628A always sends a Declaration release, then may send an Exit release.
                // Whichever of CZ618A and CZ628A arrives second can attach the other's saved
                // signed message.
                if (z.VystupEXSId >= 0 && z.TypZpravy == "CZ628A") {
                    string info = db.GetInfo(z.VystupEXSId, TypDokladu.VystupEXS);
                    if (info != null && info.Trim().Length > 0) {                    
                        // The EXS record is loaded with the code lists only to compare its
                        // COEXIT01 and COLODG01 values.
                        var vystupEXS = db.NactiVystupEXS(z.VystupEXSId, cis);
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "RELEASE", "",true);
                        // A second Exit response is sent only when COEXIT01 differs from COLODG01.
                        // Its documents are VDD, the CZ618A message saved earlier, and the
                        // current signed CZ628A message.
                        if (vystupEXS.COEXIT01 != vystupEXS.COLODG01) {
                            GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Exit", "RELEASE", "",true,GetDocumentEXS_VDD(z.VystupEXSId) + GetDocumentCZ618A(z.Mrn, LoadFromDirMsg("CZ618A_" + z.Mrn, dirMsg)) + GetDocumentCZ628A(z.Mrn, z.PodepsanaZprava));
                        }
                        // Saved after both responses, so the CZ618A block can attach it when that
                        // message arrives later.
                        SaveToDirMsg("CZ628A_" + z.Mrn, z.PodepsanaZprava, dirMsg);
                    }
                }

                // Unlike the GUID blocks above, this block checks the loaded record for null
                // before reading its reference.
                if (z.VExsId != null && z.VExsId != System.Guid.Empty && z.TypZpravy == "CZ628C") { 
                    ZallaDor.PostLine.DataEF.Models.VExs.VExs vexs = ZallaDor.PostLine.DataEF.Queries.VExsGet((System.Guid)z.VExsId);
                    string info = null;
                    if (vexs != null) { 
                        info = vexs.Metadata_Info;
                    }
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "Declaration", "RELEASE", "", true);
                        // Saved under CZ628C_ plus the MRN, the name the CZ590C block loads from.
                        SaveToDirMsg("CZ628C_" + z.Mrn, z.PodepsanaZprava, dirMsg);
                    }
                }                    
                // CZ389B takes its reference from the record's Refc instead of a document lookup,
                // and uses GetChargeLines0 for the charges.
                if (z.DovozSDId >= 0 && z.TypZpravy == "CZ389B") { 
                    string info = z.Refc;
                    if (info != null && info.Trim().Length > 0) {
                        GenerateResponse(dirToExternal, info.Trim(), z.Mrn, "DeclarationFromCustomer", "RELEASE", "",false,
                            GetDocumentCZ389B(z.DovozSDId,z.PodepsanaZprava),GetChargeLines0());

                    }
                }

            } catch (Exception ex) {
                // Any exception is logged with its message only and swallowed. Blocks after the
                // one that threw are skipped, and the caller sees a normal return.
                ZallaDor.Common.Log.Write("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns "" when the file cannot be read, for example when it was never saved. The error
        /// is logged, and callers still pass the result to the GetDocument methods.
        /// </summary>
        private static string LoadFromDirMsg(string name, string path)
        {
            string msg = "";
            try
            {
                msg = File.ReadAllText(Path.Combine(path, name));
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write("Error: " + ex.Message);
            }
            return msg;
        }

        /// <summary>
        /// Replaces any existing file of the same name. Failures are logged, not thrown, so a
        /// response already generated is not undone.
        /// </summary>
        private static void SaveToDirMsg(string name, string msg, string path)
        {
            try
            {
                File.WriteAllText(Path.Combine(path, name), msg);
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write("Error: " + ex.Message);
            }
        }

        #endregion
        #region Import



        //==========================

        private static void ImportDDovozCPUPSDoc()
        {
            // Stays 0 if the EUR rate lookup below fails, and that 0 is passed to the mapping.
            Decimal exchangeRate;
            exchangeRate = 0;
            // Reset first, so the flag is true only when the whole import reaches its end without
            // an exception.
            importDoc = false;
            commodityHeaderLine = "00000";
            XmlNode dec = doc.SelectSingleNode("Shipment");

            // XPath positions start at 1, so a declarationIndex of 2 selects the second
            // Declaration and its reference number whose Type is CRN.
            CRN = GetStringDocValue(dec, "Declarations/Declaration[" + declarationIndex.ToString() + "]/DeclarationReferenceNumbers/DeclarationReferenceNumber[Type=\"CRN\"]/Number");

            // Without a CRN nothing is saved and importDoc stays false.
            if (CRN == null || CRN == "")
            {
                ErrAdd("CRN empty");
                return;
                // přeskoč
            }

            try
            {
                // pokus se najít existující doklad podle CRN

                Guid? OLDID = ZallaDor.PostLine.DataEF.Queries.FindDDovozCPUUIDByCRNAsync(CRN).GetAwaiter().GetResult();

                // An existing document with the same CRN can be replaced only while its state is
                // PostLine or Error.
                if (OLDID != null && OLDID != System.Guid.Empty)
                {
                    int? OLDID_STATE = ZallaDor.PostLine.DataEF.Queries.GetDocState((Guid)OLDID, TypDokladu.DDovozCP);

                    // A null state from GetDocState differs from both values, so it is rejected
                    // like any other state.
                    if (OLDID_STATE != (int)ZallaDor.PostLine.DataEF.StavDokladu.PostLine &&
                        OLDID_STATE != (int)ZallaDor.PostLine.DataEF.StavDokladu.Error)
                    {
                        ErrAdd("Doklad v tomto stavu nelze měnit.");
                        return;
                        // přeskoč
                    }
                }
              
                try
                {
                    // Takes the first kurz row whose MENA is EUR. A missing table, no matching row
                    // or a failed conversion is ignored and leaves the rate at 0.
                    exchangeRate = Convert.ToDecimal(cis.Tables["kurz"].Select("MENA = 'EUR'")[0]["KURZ"]);
                }
                catch { }

                var dov = MapDDovozCPFromDALSALORXml(
                 dec,
                 isSCS,
                 declarationIndex,
                 exchangeRate,
                 userId,
                 contactPersonName,
                 contactPersonPhoneNumber,
                 contactPersonEmail);


                // A non-blank err does not stop the import; the document is still saved, marked
                // with the Error state.
                if (err != null && err.Trim().Length > 0) {
                    dov.Metadata_Stav = (int)ZallaDor.PostLine.DataEF.StavDokladu.Error;                    
                }

                // The CRN is stored as Metadata_Info, and both timestamps get the local time of
                // the import.
                dov.Metadata_Info = CRN;
                dov.Metadata_Vytvoreno = System.DateTime.Now;
                dov.Metadata_NaposledyUpraveno = System.DateTime.Now;
                // Counts items across all goods shipments; shipments with 3 and 2 items give 5.
                dov.Metadata_PocetPolozek = dov.GoodsShipment.SelectMany(c => c.GoodsShipmentItem).Count();
                dov.Metadata_PocetPriloh = 0;              

                // uložit do databáze

                ZallaDor.PostLine.DataEF.Queries.DocAdd(dov, TypDokladu.DDovozCP,false);

                // The old document is deleted only after the new one is added, so a step that
                // throws leaves the old document in place.
                if (OLDID != null && OLDID != System.Guid.Empty)
                {
                    // The old document is deleted only after the new one was added. A delete
                    // notification with id -1 precedes the add notification for the new document.
                    ZallaDor.PostLine.DataEF.Queries.DocumentDelete((Guid)OLDID, TypDokladu.DDovozCP);
                    appServer.RaiseDocListInvalid(-1, TypOperace.Delete, TypDokladu.DDovozCP, -1, "", "", false);
                }

                appServer.RaiseDocListInvalid(dov.ID, TypOperace.Add, TypDokladu.DDovozCP, -1, "", "", false);

                importDoc = true;
            }
            catch (Exception ex)
            {
                // The full exception text is added to the errors and importDoc stays false. Steps
                // that finished before the failure, such as the DocAdd, are not undone.
                ErrAdd(ex.ToString());
            }

        }
        #endregion
    }
}
