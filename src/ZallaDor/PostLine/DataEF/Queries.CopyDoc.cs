/*
 * Makes a new, editable copy of a stored customs or transit document and returns the database ID
 * of the copy. CopyDoc picks a branch by TypDokladu, loads the source through that type's Get
 * method on a fresh context, and turns it into XML. It runs that XML through
 * TransformExtension.Transform under a per-type message key and parses the result back into a new
 * entity. It then resets the identity, state, creation data and reference numbers, and copies some
 * Metadata fields straight from the loaded source. Each branch calls ProcessKopieVynechatFile,
 * except the full DDovozCP copy, and saves through its own dcGrid context.
 */
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.Ncts.Klient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        /// <summary>
        /// Kopie dokladu
        /// </summary>
        /// <param name="UUID">Uuid dokladu</param>
        /// <param name="typDokladu">Typ dokladu</param>
        /// <param name="full">Plná kopie pro DDovozCP</param>
        public static int CopyDoc(Guid UUID, TypDokladu typDokladu, long userId, bool full = false)
        {
            // The context is used only to load the source document, and the using block disposes
            // it when the method returns. Every branch saves the copy through its own dcGrid
            // object instead of this context, so the copy is never tracked by the context that
            // loaded the original.
            using (var dbcontext = GetNewDbContext())
            {
                // Any type without a case falls through to the default at the end and returns -1
                // without touching the database.
                switch (typDokladu)
                {
                    // Both outgoing transit variants are handled the same way: they share one
                    // loader, one transform key and one target set.
                    case TypDokladu.TcpV:
                    case TypDokladu.TcpVydane:
                        // The two true flags are passed the same way in every branch of this
                        // method. The loaded original is read for metadata further down, and none
                        // of its own fields is saved back by this branch.
                        var original = TcpVGet(UUID, dbcontext, true, true);
                        // The copy is built as a new object graph by serializing the original to
                        // XML, transforming it with the E_DEC_DAT_CZ015C key and parsing it back.
                        // Every field set from original below comes from the loaded entity rather
                        // than from the transformed XML.
                        var tcpv = Extensions.TransformExtension.Transform(original.ToXml(), "E_DEC_DAT_CZ015C").TcpVFromXml();
                        // A zero key makes EF Core insert the copy as a new row, and the key
                        // generated on save is read back into ID. Leaving the source's ID would
                        // target the existing row.
                        tcpv.ID = 0;
                        // The copy starts in state 1 whatever state the source was in, so a copy
                        // of a finished declaration is editable again.
                        tcpv.Metadata_Stav = 1;
                        tcpv.Metadata_Aktivni = true; // nastavení aktivity
                        tcpv.TransitOperation_MRN = null; // původně i s číslem MRN
                        tcpv.TransitOperation_LRN = null; // původně i s číslem LRN
                        // The release date is cleared together with MRN and LRN, so the copy
                        // carries no trace of the source's processing.
                        tcpv.TransitOperation_releaseDate = null;
                        // A null source name gives plain "Kopie ", and a source named "ABC" gives
                        // "Kopie ABC".
                        tcpv.Metadata_Nazev = "Kopie " + (original.Metadata_Nazev != null ? original.Metadata_Nazev : "");
                        // Both the created and last-modified stamps use local DateTime.Now, not
                        // the values from the source.
                        tcpv.Metadata_Vytvoreno = DateTime.Now;
                        tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
                        tcpv.Metadata_IdSubjektu = original.Metadata_IdSubjektu;
                        tcpv.Metadata_Poznamka = original.Metadata_Poznamka;
                        tcpv.Metadata_PocetPolozek = original.Metadata_PocetPolozek;
                        tcpv.Metadata_Status = original.Metadata_Status;
                        tcpv.Metadata_SazbaCelnihoDluhu = original.Metadata_SazbaCelnihoDluhu;
                        // Ownership moves to the calling user, while the owner's workplace is
                        // still taken from the source.
                        tcpv.Metadata_VlastnikId = userId;
                        tcpv.Metadata_VlastnikPracoviste = original.Metadata_VlastnikPracoviste;
                        // The limit date is cleared here as well, and this branch is the only one
                        // that also copies SazbaCelnihoDluhu.
                        tcpv.TransitOperation_limitDate = null;
                        // Only transit offices that have an estimated arrival time are touched,
                        // and their time is cleared. ToList is needed because ForEach is a List
                        // method and Where returns a lazy sequence.
                        tcpv.CustomsOfficeOfTransitDeclared.Where(item => item.arrivalDateAndTimeEstimated.HasValue).ToList().ForEach(item => item.arrivalDateAndTimeEstimated = null);

                        if (original.Metadata_Stav == 30)
                        {
                            original.Metadata_Stav = 30;
                        }

                        // It is called after every field has been set and before Add, so whatever
                        // it changes on the copy is part of the saved row.
                        ProcessKopieVynechatFile(tcpv, typDokladu);

                        dcGridTcpV.TcpV.Add(tcpv);
                        dcGridTcpV.SaveChanges();
                        // After SaveChanges the database-generated key is in ID, and the caller
                        // gets it as the new document's identifier.
                        return tcpv.ID;

                    // Incoming transit documents use the E_ARR_NOT_CZ007C transform. Only the MRN
                    // is cleared here; unlike the outgoing branch, the LRN and dates are left as
                    // the transform produced them.
                    case TypDokladu.TcpP:
                    case TypDokladu.TcpPrijate:
                        var originalP = TcpPGet(UUID, dbcontext, true, true);
                        var tcpP = Extensions.TransformExtension.Transform(originalP.ToXml(), "E_ARR_NOT_CZ007C").TcpPFromXml();
                        tcpP.ID = 0;
                        tcpP.Metadata_Stav = 1;
                        tcpP.Metadata_Aktivni = true; // nastavení aktivity
                        tcpP.TransitOperation_MRN = null; // původně i s číslem MRN
                        tcpP.Metadata_Nazev = "Kopie " + (originalP.Metadata_Nazev != null ? originalP.Metadata_Nazev : "");
                        tcpP.Metadata_Vytvoreno = DateTime.Now;
                        tcpP.Metadata_NaposledyUpraveno = DateTime.Now;
                        tcpP.Metadata_IdSubjektu = originalP.Metadata_IdSubjektu;
                        tcpP.Metadata_Poznamka = originalP.Metadata_Poznamka;
                        tcpP.Metadata_PocetPolozek = originalP.Metadata_PocetPolozek;
                        tcpP.Metadata_Status = originalP.Metadata_Status;
                        tcpP.Metadata_VlastnikId = userId;
                        tcpP.Metadata_VlastnikPracoviste = originalP.Metadata_VlastnikPracoviste;

                        // The same post-processing hook runs for every document type, with
                        // typDokladu passed so it can tell the branches apart.
                        ProcessKopieVynechatFile(tcpP, typDokladu);

                        dcGridTcpP.TcpP.Add(tcpP);
                        dcGridTcpP.SaveChanges();
                        return tcpP.ID;

                    // This manifest branch clears no MRN or LRN and copies no item count. Only the
                    // naming, ownership, subject, note and status metadata are carried over.
                    case TypDokladu.VManifest:
                        var originalManifest = VManifestGet(UUID, dbcontext, true, true);
                        // The E_MAN_PRE_CZ547C key selects the transform for this document type.
                        var manifest = Extensions.TransformExtension.Transform(originalManifest.ToXml(), "E_MAN_PRE_CZ547C").VManifestFromXml();
                        manifest.ID = 0;
                        manifest.Metadata_Stav = 1;
                        manifest.Metadata_Aktivni = true; // nastavení aktivity
                        manifest.Metadata_Nazev = "Kopie " + (originalManifest.Metadata_Nazev != null ? originalManifest.Metadata_Nazev : "");
                        manifest.Metadata_Vytvoreno = DateTime.Now;
                        manifest.Metadata_NaposledyUpraveno = DateTime.Now;
                        manifest.Metadata_IdSubjektu = originalManifest.Metadata_IdSubjektu;
                        manifest.Metadata_Poznamka = originalManifest.Metadata_Poznamka;
                        manifest.Metadata_Status = originalManifest.Metadata_Status;
                        manifest.Metadata_VlastnikId = userId;
                        manifest.Metadata_VlastnikPracoviste = originalManifest.Metadata_VlastnikPracoviste;

                        ProcessKopieVynechatFile(manifest, typDokladu);

                        // Add is called on the context itself instead of a named set. EF Core
                        // routes the entity to its set by its CLR type.
                        dcGridVManifest.Add(manifest);
                        dcGridVManifest.SaveChanges();
                        return manifest.ID;

                    // The export declaration is copied through E_EXP_DAT_CZ515C, with MRN, LRN and
                    // release date cleared like in the outgoing transit branch.
                    case TypDokladu.VVyvoz:
                        var originalVVyvoz = VVyvozGet(UUID, dbcontext, true, true);
                        var vvyvoz = Extensions.TransformExtension.Transform(originalVVyvoz.ToXml(), "E_EXP_DAT_CZ515C").VVyvozFromXml();
                        vvyvoz.ID = 0;
                        vvyvoz.Metadata_Stav = 1;
                        vvyvoz.Metadata_Aktivni = true; // nastavení aktivity
                        vvyvoz.ExportOperation_MRN = null; // originalně i s číslem MRN
                        vvyvoz.ExportOperation_LRN = null; // originalně i s číslem LRN
                        vvyvoz.ExportOperation_releaseDate = null;
                        vvyvoz.Metadata_Nazev = "Kopie " + (originalVVyvoz.Metadata_Nazev != null ? originalVVyvoz.Metadata_Nazev : "");
                        vvyvoz.Metadata_Vytvoreno = DateTime.Now;
                        vvyvoz.Metadata_NaposledyUpraveno = DateTime.Now;
                        vvyvoz.Metadata_IdSubjektu = originalVVyvoz.Metadata_IdSubjektu;
                        vvyvoz.Metadata_Poznamka = originalVVyvoz.Metadata_Poznamka;
                        vvyvoz.Metadata_PocetPolozek = originalVVyvoz.Metadata_PocetPolozek;
                        vvyvoz.Metadata_Status = originalVVyvoz.Metadata_Status;
                        vvyvoz.Metadata_VlastnikId = userId;
                        vvyvoz.Metadata_VlastnikPracoviste = originalVVyvoz.Metadata_VlastnikPracoviste;
                        // Per-item price, foreign-currency price, freight and additional HS code
                        // are copied by position from the original items. This relies on the
                        // transformed copy having at least as many goods items as the original, in
                        // the same order. For example, with three original items, indexes 0 to 2
                        // of the copy receive the values.
                        for (int gi = 0; gi < originalVVyvoz.GoodsShipment_GoodsItem.Count; gi++)
                        {
                            vvyvoz.GoodsShipment_GoodsItem[gi].Metadata_Cena = originalVVyvoz.GoodsShipment_GoodsItem[gi].Metadata_Cena;
                            vvyvoz.GoodsShipment_GoodsItem[gi].Metadata_CenaCizi = originalVVyvoz.GoodsShipment_GoodsItem[gi].Metadata_CenaCizi;
                            vvyvoz.GoodsShipment_GoodsItem[gi].Metadata_Dopravne = originalVVyvoz.GoodsShipment_GoodsItem[gi].Metadata_Dopravne;
                            vvyvoz.GoodsShipment_GoodsItem[gi].Metadata_HSAdditionalCode = originalVVyvoz.GoodsShipment_GoodsItem[gi].Metadata_HSAdditionalCode;
                        }

                        ProcessKopieVynechatFile(vvyvoz, typDokladu);

                        dcGridVVyvoz.VVyvoz.Add(vvyvoz);
                        dcGridVVyvoz.SaveChanges();
                        return vvyvoz.ID;

                    // The exit document's transform depends on Metadata_ZpetnyVystup, so the
                    // source's XML is built first and the key is chosen from that flag.
                    case TypDokladu.VVystup:
                        var originalVVystup = VVystupGet(UUID, dbcontext, true, true);
                        var crn = originalVVystup.ToXml();
                        // A null or false flag selects E_ARR_EXT_CZ507C, and only an explicit true
                        // selects E_EXP_DAT_CZ515C. A source with the flag unset is therefore
                        // treated the same as false.
                        var ctx = ((originalVVystup.Metadata_ZpetnyVystup == null || originalVVystup.Metadata_ZpetnyVystup == false) ? "E_ARR_EXT_CZ507C" : "E_EXP_DAT_CZ515C");
                        var vvystup = Extensions.TransformExtension.Transform(crn, ctx).VVystupFromXml();
                        vvystup.ID = 0;
                        vvystup.Metadata_Stav = 1;
                        vvystup.Metadata_Aktivni = true; // nastavení aktivity
                        // The flag is set on the copy from the source, so the copy keeps the same
                        // value that chose the transform above.
                        vvystup.Metadata_ZpetnyVystup = originalVVystup.Metadata_ZpetnyVystup;
                        vvystup.ExportOperation_MRN = null; // původně i s číslem MRN
                        // Only the MRN and release date are cleared here; no LRN is reset in this
                        // branch.
                        vvystup.ExportOperation_releaseDate = null;
                        vvystup.Metadata_Nazev = "Kopie " + (originalVVystup.Metadata_Nazev != null ? originalVVystup.Metadata_Nazev : "");
                        vvystup.Metadata_Vytvoreno = DateTime.Now;
                        vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
                        vvystup.Metadata_IdSubjektu = originalVVystup.Metadata_IdSubjektu;
                        vvystup.Metadata_Poznamka = originalVVystup.Metadata_Poznamka;
                        vvystup.Metadata_PocetPolozek = originalVVystup.Metadata_PocetPolozek;
                        vvystup.Metadata_Status = originalVVystup.Metadata_Status;
                        vvystup.Metadata_VlastnikId = userId;
                        vvystup.Metadata_VlastnikPracoviste = originalVVystup.Metadata_VlastnikPracoviste;
                        // Packaging is emptied on every goods item of the copy, so the new exit
                        // document starts without any packaging lines.
                        vvystup.GoodsShipment_GoodsItem.ForEach(item => item.Packaging.Clear());

                        ProcessKopieVynechatFile(vvystup, typDokladu);

                        dcGridVVystup.VVystup.Add(vvystup);
                        dcGridVVystup.SaveChanges();
                        return vvystup.ID;

                    // The E_EXS_DAT_CZ615C transform is used here. MRN and LRN are cleared, but no
                    // release date is reset.
                    case TypDokladu.VExs:
                        var originalVExs = VExsGet(UUID, dbcontext, true, true);
                        var vexs = Extensions.TransformExtension.Transform(originalVExs.ToXml(), "E_EXS_DAT_CZ615C").VExsFromXml();
                        vexs.ID = 0;
                        vexs.Metadata_Stav = 1;
                        vexs.Metadata_Aktivni = true; // nastavení aktivity
                        vexs.ExportOperation_MRN = null; // původně i s číslem MRN
                        vexs.ExportOperation_LRN = null; // původně i s číslem LRN
                        vexs.Metadata_Nazev = "Kopie " + (originalVExs.Metadata_Nazev != null ? originalVExs.Metadata_Nazev : "");
                        vexs.Metadata_Vytvoreno = DateTime.Now;
                        vexs.Metadata_NaposledyUpraveno = DateTime.Now;
                        vexs.Metadata_IdSubjektu = originalVExs.Metadata_IdSubjektu;
                        vexs.Metadata_Poznamka = originalVExs.Metadata_Poznamka;
                        vexs.Metadata_PocetPolozek = originalVExs.Metadata_PocetPolozek;
                        vexs.Metadata_Status = originalVExs.Metadata_Status;
                        vexs.Metadata_VlastnikId = userId;
                        vexs.Metadata_VlastnikPracoviste = originalVExs.Metadata_VlastnikPracoviste;

                        ProcessKopieVynechatFile(vexs, typDokladu);

                        dcGridVExs.VExs.Add(vexs);
                        dcGridVExs.SaveChanges();
                        return vexs.ID;

                    // The import loaders take two more arguments, a document key string and null,
                    // unlike the transit and export loaders above.
                    case TypDokladu.DovozPN:
                        var originalPN = DovozPNGet(UUID, dbcontext, true, true, "GetDovozPNDocument", null);
                        var dovozPN = Extensions.TransformExtension.Transform(originalPN.ToXml(), "E_PRS_NOT_CZ375C").DovozPNFromXml();
                        dovozPN.ID = 0;
                        dovozPN.Metadata_Stav = 1;
                        dovozPN.Metadata_Aktivni = true; // nastavení aktivity
                        // Three identifiers and the registration timestamp are cleared, so the
                        // copy holds no numbers from the source's registration.
                        dovozPN.operation_MRN = null; // původně by bylo vyplněno číslo MRN
                        dovozPN.operation_LRN = null; // původně by bylo vyplněno číslo LRN
                        dovozPN.presentationNotificationOperation_LRN = null; // původně by bylo vyplněno číslo LRN
                        dovozPN.operation_registrationDateAndTime = null; // původně by bylo vyplněno datum a čas registrace operace
                        dovozPN.Metadata_Nazev = "Kopie " + (originalPN.Metadata_Nazev != null ? originalPN.Metadata_Nazev : "");
                        dovozPN.Metadata_Vytvoreno = DateTime.Now;
                        dovozPN.Metadata_NaposledyUpraveno = DateTime.Now;
                        dovozPN.Metadata_IdSubjektu = originalPN.Metadata_IdSubjektu;
                        dovozPN.Metadata_Poznamka = originalPN.Metadata_Poznamka;
                        dovozPN.Metadata_PocetPolozek = originalPN.Metadata_PocetPolozek;
                        dovozPN.Metadata_Status = originalPN.Metadata_Status;
                        dovozPN.Metadata_VlastnikId = userId;
                        dovozPN.Metadata_VlastnikPracoviste = originalPN.Metadata_VlastnikPracoviste;

                        ProcessKopieVynechatFile(dovozPN, typDokladu);

                        dcGridDovozPN.DovozPN.Add(dovozPN);
                        dcGridDovozPN.SaveChanges();
                        return dovozPN.ID;

                    // The DovozDU branch follows the same pattern as DovozPN with the
                    // E_TSD_DAT_CZ385C key. It clears both the operation and the temporary-storage
                    // MRN and LRN, plus the registration time.
                    case TypDokladu.DovozDU:
                        var originalDovozDU = DovozDUGet(UUID, dbcontext, true, true, "GetDovozDUDocument", null);
                        var dovozDU = Extensions.TransformExtension.Transform(originalDovozDU.ToXml(), "E_TSD_DAT_CZ385C").DovozDUFromXml();
                        dovozDU.ID = 0;
                        dovozDU.Metadata_Stav = 1;
                        dovozDU.Metadata_Aktivni = true; // nastavení aktivity
                        dovozDU.operation_MRN = null; // původně by bylo vyplněno číslo MRN
                        dovozDU.temporaryStorageOperation_MRN = null; // původně by bylo vyplněno číslo MRN
                        dovozDU.operation_LRN = null; // původně by bylo vyplněno číslo LRN
                        dovozDU.temporaryStorageOperation_LRN = null; // původně by bylo vyplněno číslo LRN
                        dovozDU.operation_registrationDateAndTime = null; // původně by bylo vyplněno datum a čas registrace operace
                        dovozDU.Metadata_Nazev = "Kopie " + (originalDovozDU.Metadata_Nazev != null ? originalDovozDU.Metadata_Nazev : "");
                        dovozDU.Metadata_Vytvoreno = DateTime.Now;
                        dovozDU.Metadata_NaposledyUpraveno = DateTime.Now;
                        dovozDU.Metadata_IdSubjektu = originalDovozDU.Metadata_IdSubjektu;
                        dovozDU.Metadata_Poznamka = originalDovozDU.Metadata_Poznamka;
                        dovozDU.Metadata_PocetPolozek = originalDovozDU.Metadata_PocetPolozek;
                        dovozDU.Metadata_Status = originalDovozDU.Metadata_Status;
                        dovozDU.Metadata_VlastnikId = userId;
                        dovozDU.Metadata_VlastnikPracoviste = originalDovozDU.Metadata_VlastnikPracoviste;

                        ProcessKopieVynechatFile(dovozDU, typDokladu);

                        dcGridDovozDU.DovozDU.Add(dovozDU);
                        dcGridDovozDU.SaveChanges();
                        return dovozDU.ID;

                    // Only the LRN is cleared for this document type; it is copied through
                    // D_N_ETDO_CZ085C.
                    case TypDokladu.TETDO:
                        var originalTETDO = TETDOGet(UUID, dbcontext, true, true);
                        var tETDO = Extensions.TransformExtension.Transform(originalTETDO.ToXml(), "D_N_ETDO_CZ085C").TETDOFromXml();
                        tETDO.ID = 0;
                        tETDO.Metadata_Stav = 1;
                        tETDO.Metadata_Aktivni = true; // nastavení aktivity
                        tETDO.TransitOperation_LRN = null; // původně by bylo vyplněno číslo LRN
                        tETDO.Metadata_Nazev = "Kopie " + (originalTETDO.Metadata_Nazev != null ? originalTETDO.Metadata_Nazev : "");
                        tETDO.Metadata_Vytvoreno = DateTime.Now;
                        tETDO.Metadata_NaposledyUpraveno = DateTime.Now;
                        tETDO.Metadata_IdSubjektu = originalTETDO.Metadata_IdSubjektu;
                        tETDO.Metadata_Poznamka = originalTETDO.Metadata_Poznamka;
                        tETDO.Metadata_PocetPolozek = originalTETDO.Metadata_PocetPolozek;
                        tETDO.Metadata_Status = originalTETDO.Metadata_Status;
                        tETDO.Metadata_VlastnikId = userId;
                        tETDO.Metadata_VlastnikPracoviste = originalTETDO.Metadata_VlastnikPracoviste;

                        ProcessKopieVynechatFile(tETDO, typDokladu);

                        dcGridTETDO.TETDO.Add(tETDO);
                        dcGridTETDO.SaveChanges();
                        return tETDO.ID;
                    // This branch differs from the others in its starting state: the copy gets 51
                    // instead of the 1 used elsewhere. It uses the D_N_ETDU_CZ087C key.
                    case TypDokladu.TETDU:
                        var originalETDU = TETDUGet(UUID, dbcontext, true, true);
                        var eTDU = Extensions.TransformExtension.Transform(originalETDU.ToXml(), "D_N_ETDU_CZ087C").TETDUFromXml();
                        eTDU.ID = 0;
                        // Changing this value changes which state the new copy appears in; it is
                        // not derived from the source.
                        eTDU.Metadata_Stav = 51;
                        eTDU.Metadata_Aktivni = true; // nastavení aktivity
                        eTDU.TransitOperation_LRN = null; // původně by bylo vyplněno číslo LRN
                        eTDU.Metadata_Nazev = "Kopie " + (originalETDU.Metadata_Nazev != null ? originalETDU.Metadata_Nazev : "");
                        eTDU.Metadata_Vytvoreno = DateTime.Now;
                        eTDU.Metadata_NaposledyUpraveno = DateTime.Now;
                        eTDU.Metadata_IdSubjektu = originalETDU.Metadata_IdSubjektu;
                        eTDU.Metadata_Poznamka = originalETDU.Metadata_Poznamka;
                        eTDU.Metadata_PocetPolozek = originalETDU.Metadata_PocetPolozek;
                        eTDU.Metadata_Status = originalETDU.Metadata_Status;
                        eTDU.Metadata_VlastnikId = userId;
                        eTDU.Metadata_VlastnikPracoviste = originalETDU.Metadata_VlastnikPracoviste;

                        ProcessKopieVynechatFile(eTDU, typDokladu);

                        dcGridTETDU.TETDU.Add(eTDU);
                        dcGridTETDU.SaveChanges();
                        return eTDU.ID;
                    // Besides the usual metadata, the exporter name, identification number,
                    // address fields and the single-exporter flag are copied from the loaded
                    // source, not from the transformed XML.
                    case TypDokladu.DDovozZNH:
                        var originalZNH = DDovozZNHGet(UUID, dbcontext, true, true, "GetDDovozZNHDocument", null);
                        var zNH = Extensions.TransformExtension.Transform(originalZNH.ToXml(), "E_LVC_DAT_CZ485C").DDovozZNHFromXml();
                        zNH.ID = 0;
                        zNH.Metadata_Stav = 1;
                        zNH.Metadata_Aktivni = true; // nastavení aktivity
                        zNH.ImportOperation_LRN = null; // původně by bylo vyplněno číslo LRN
                        zNH.Metadata_Nazev = "Kopie " + (originalZNH.Metadata_Nazev != null ? originalZNH.Metadata_Nazev : "");
                        zNH.Metadata_Vytvoreno = DateTime.Now;
                        zNH.Metadata_NaposledyUpraveno = DateTime.Now;
                        zNH.Metadata_IdSubjektu = originalZNH.Metadata_IdSubjektu;
                        zNH.Metadata_Poznamka = originalZNH.Metadata_Poznamka;
                        zNH.Metadata_PocetPolozek = originalZNH.Metadata_PocetPolozek;
                        zNH.Metadata_Status = originalZNH.Metadata_Status;
                        zNH.Metadata_VlastnikId = userId;
                        zNH.Metadata_VlastnikPracoviste = originalZNH.Metadata_VlastnikPracoviste;
                        zNH.Metadata_Exporter_name = originalZNH.Metadata_Exporter_name;
                        zNH.Metadata_Exporter_identificationNumber = originalZNH.Metadata_Exporter_identificationNumber;
                        zNH.Metadata_Exporter_Address_streetAndNumber = originalZNH.Metadata_Exporter_Address_streetAndNumber;
                        zNH.Metadata_Exporter_Address_city = originalZNH.Metadata_Exporter_Address_city;
                        zNH.Metadata_Exporter_Address_country = originalZNH.Metadata_Exporter_Address_country;
                        zNH.Metadata_Exporter_Address_postcode = originalZNH.Metadata_Exporter_Address_postcode;
                        zNH.Metadata_IsSingleExporterForDocument = originalZNH.Metadata_IsSingleExporterForDocument;

                        ProcessKopieVynechatFile(zNH, typDokladu);

                        dcGridDDovozZNH.DDovozZNH.Add(zNH);
                        dcGridDDovozZNH.SaveChanges();
                        return zNH.ID;

                    // Both customs-declaration type values share one loader and one target set.
                    // The source's state and the full flag together decide the transform key, the
                    // fields copied and the starting state.
                    case TypDokladu.DovozCP:
                    case TypDokladu.DDovozCP:
                        var originalCP = DDovozCPGet(UUID, dbcontext, true, true, "GetDDovozCPDocument", null);
                        // A source state below 50 marks the first variant, and 50 or above marks
                        // the second. For example, state 30 gives true, so the copy uses
                        // E_IMP_DAT_CZ415C and starts in state 1. State 55 gives false, so it uses
                        // E_DSP_REQ_CZ434C and starts in state 50.
                        bool cpRsVersion = originalCP.Metadata_Stav < 50;

                        DDovozCP cP = null;
                        // With full set, only the CZ429C_REMOVE_DIFFERENCES transform runs. None
                        // of the metadata below is copied, and ProcessKopieVynechatFile is not
                        // called. The block after the else still resets identity, state, name,
                        // timestamps and owner.
                        if (full)
                        {
                            cP = Extensions.TransformExtension.Transform(originalCP.ToXml(), "CZ429C_REMOVE_DIFFERENCES").DDovozCPFromXml();
                        }
                        else
                        {
                            cP = cpRsVersion ? Extensions.TransformExtension.Transform(originalCP.ToXml(), "E_IMP_DAT_CZ415C").DDovozCPFromXml() : Extensions.TransformExtension.Transform(originalCP.ToXml(), "E_DSP_REQ_CZ434C").DDovozCPFromXml();
                            // In the non-full path these metadata fields come from the source for
                            // both variants, and the LRN is always cleared.
                            cP.Metadata_IdSubjektu = originalCP.Metadata_IdSubjektu;
                            cP.Metadata_Poznamka = originalCP.Metadata_Poznamka;
                            cP.Metadata_PocetPolozek = originalCP.Metadata_PocetPolozek;
                            cP.Metadata_Status = originalCP.Metadata_Status;
                            cP.Metadata_VlastnikPracoviste = originalCP.Metadata_VlastnikPracoviste;
                            cP.Metadata_referenceNumberUCR = originalCP.Metadata_referenceNumberUCR;
                            cP.ImportOperation_LRN = null;
                            // The first variant carries over buyer, seller and exporter data and
                            // scrubs the goods lines. The second variant only copies the
                            // declarant's name and address.
                            if (cpRsVersion)
                            {
                                cP.Metadata_Buyer_name = originalCP.Metadata_Buyer_name;
                                cP.Metadata_Buyer_identificationNumber = originalCP.Metadata_Buyer_identificationNumber;
                                cP.Metadata_Buyer_Address_streetAndNumber = originalCP.Metadata_Buyer_Address_streetAndNumber;
                                cP.Metadata_Buyer_Address_city = originalCP.Metadata_Buyer_Address_city;
                                cP.Metadata_Buyer_Address_country = originalCP.Metadata_Buyer_Address_country;
                                cP.Metadata_Buyer_Address_postcode = originalCP.Metadata_Buyer_Address_postcode;
                                cP.Metadata_Seller_name = originalCP.Metadata_Seller_name;
                                cP.Metadata_Seller_identificationNumber = originalCP.Metadata_Seller_identificationNumber;
                                cP.Metadata_Seller_Address_streetAndNumber = originalCP.Metadata_Seller_Address_streetAndNumber;
                                cP.Metadata_Seller_Address_city = originalCP.Metadata_Seller_Address_city;
                                cP.Metadata_Seller_Address_country = originalCP.Metadata_Seller_Address_country;
                                cP.Metadata_Seller_Address_postcode = originalCP.Metadata_Seller_Address_postcode;
                                cP.Metadata_Exporter_name = originalCP.Metadata_Exporter_name;
                                cP.Metadata_Exporter_identificationNumber = originalCP.Metadata_Exporter_identificationNumber;
                                cP.Metadata_Exporter_Address_streetAndNumber = originalCP.Metadata_Exporter_Address_streetAndNumber;
                                cP.Metadata_Exporter_Address_city = originalCP.Metadata_Exporter_Address_city;
                                cP.Metadata_Exporter_Address_country = originalCP.Metadata_Exporter_Address_country;
                                cP.Metadata_Exporter_Address_postcode = originalCP.Metadata_Exporter_Address_postcode;
                                cP.Metadata_referenceNumberUCR = originalCP.Metadata_referenceNumberUCR;

                                // Each goods shipment loses its invoiced total, and each item
                                // loses its valuation and tax inputs, so these must be entered
                                // again on the copy.
                                foreach (var gs in cP.GoodsShipment)
                                {
                                    gs.totalAmountInvoiced = null;
                                    foreach (var item in gs.GoodsShipmentItem)
                                    {
                                        item.originalGoodsItemNumber = null;
                                        item.Commodity_InvoiceLine_itemAmountInvoiced = null;
                                        // The tax-base and additions/deductions lists are emptied
                                        // in place rather than replaced.
                                        item.Commodity_CalculationOfTaxes_DutyAndTax_TaxBase.Clear();
                                        item.statisticalValue = null;
                                        item.CustomsValuation_AdditionsAndDeductions.Clear();

                                        // Remove all additional references for transitional procedure
                                        var refs = item.AdditionalReference.Where(ar => ar.type == "5810" || ar.type == "5820");
                                        // refs is a lazy query over the live list, so each Any and
                                        // ElementAt(0) scans the list again after a removal. The
                                        // loop ends once no reference of type 5810 or 5820 is
                                        // left. With references typed A, 5810, B, 5820, two passes
                                        // leave A, B.
                                        while (refs.Any())
                                            item.AdditionalReference.Remove(refs.ElementAt(0));

                                        // Renumber additional references sequence
                                        for (int i = 0; i < item.AdditionalReference.Count; i++)
                                        {
                                            // After the removals, sequence numbers are rewritten
                                            // from 1 without gaps. For example, the remaining A, B
                                            // become 1 and 2.
                                            item.AdditionalReference[i].sequenceNumber = i + 1;
                                        }
                                    }
                                }

                                // These document-level "single ... for document" flags come from
                                // the loaded source, not from the transformed XML.
                                cP.Metadata_IsSingleBuyerForDocument = originalCP.Metadata_IsSingleBuyerForDocument;
                                cP.Metadata_IsSingleSellerForDocument = originalCP.Metadata_IsSingleSellerForDocument;
                                cP.Metadata_IsSingleExporterForDocument = originalCP.Metadata_IsSingleExporterForDocument;
                                cP.Metadata_IsSingleLocationOfGoodsForDocument = originalCP.Metadata_IsSingleLocationOfGoodsForDocument;
                                cP.Metadata_IsSingleAdditionalSupplyChainActorForDocument = originalCP.Metadata_IsSingleAdditionalSupplyChainActorForDocument;
                                cP.Metadata_IsSingleArrivalTransportMeansForDocument = originalCP.Metadata_IsSingleArrivalTransportMeansForDocument;
                                cP.Metadata_IsSingleDeliveryTermsForDocument = originalCP.Metadata_IsSingleDeliveryTermsForDocument;
                                cP.Metadata_IsSingleProcedureForDocument = originalCP.Metadata_IsSingleProcedureForDocument;
                                cP.Metadata_IsSingleWarehouseForDocument = originalCP.Metadata_IsSingleWarehouseForDocument;
                                cP.Metadata_IsSingleActiveBorderTransportMeansForDocument = originalCP.Metadata_IsSingleActiveBorderTransportMeansForDocument;

                                // Shipment-level flags are copied by index. This relies on the
                                // copy having at most as many shipments as the original, in the
                                // same order.
                                for (int i = 0; i < cP.GoodsShipment.Count; i++)
                                {
                                    cP.GoodsShipment[i].Metadata_IsSingleSellerForGoodsShipment = originalCP.GoodsShipment[i].Metadata_IsSingleSellerForGoodsShipment;
                                    cP.GoodsShipment[i].Metadata_IsSingleBuyerForGoodsShipment = originalCP.GoodsShipment[i].Metadata_IsSingleBuyerForGoodsShipment;
                                    cP.GoodsShipment[i].Metadata_IsSingleExporterForGoodsShipment = originalCP.GoodsShipment[i].Metadata_IsSingleExporterForGoodsShipment;
                                    cP.GoodsShipment[i].Metadata_IsSingleAdditionalSupplyChainActorForGoodsShipment = originalCP.GoodsShipment[i].Metadata_IsSingleAdditionalSupplyChainActorForGoodsShipment;
                                    cP.GoodsShipment[i].Metadata_IsSingleArrivalTransportMeansForGoodsShipment = originalCP.GoodsShipment[i].Metadata_IsSingleArrivalTransportMeansForGoodsShipment;
                                    cP.GoodsShipment[i].Metadata_IsSingleProcedureForGoodsShipment = originalCP.GoodsShipment[i].Metadata_IsSingleProcedureForGoodsShipment;
                                }

                                // Metadata_TaricMJ is copied per item by the pair of shipment and
                                // item indexes, with the same count and order precondition as the
                                // loop above.
                                for (int i = 0; i < cP.GoodsShipment.Count; i++)
                                {
                                    for (int j = 0; j < cP.GoodsShipment[i].GoodsShipmentItem.Count; j++)
                                    {
                                        cP.GoodsShipment[i].GoodsShipmentItem[j].Metadata_TaricMJ = originalCP.GoodsShipment[i].GoodsShipmentItem[j].Metadata_TaricMJ;
                                    }
                                }
                            }
                            else
                            {
                                // In the second variant only the declarant's name and address are
                                // restored from the source; no buyer, seller or exporter data is
                                // copied.
                                cP.Declarant_name = originalCP.Declarant_name;
                                cP.Declarant_Address_streetAndNumber = originalCP.Declarant_Address_streetAndNumber;
                                cP.Declarant_Address_city = originalCP.Declarant_Address_city;
                                cP.Declarant_Address_postcode = originalCP.Declarant_Address_postcode;
                                cP.Declarant_Address_country = originalCP.Declarant_Address_country;
                            }

                            // This call sits inside the non-full path, so a full copy is saved
                            // without this post-processing.
                            ProcessKopieVynechatFile(cP, typDokladu);
                        }

                        // This block runs for both full and non-full copies.
                        cP.ID = 0;
                        // The starting state follows the variant and not the full flag: 1 for a
                        // source below state 50, and 50 otherwise.
                        cP.Metadata_Stav = cpRsVersion ? 1 : 50;
                        cP.Metadata_Aktivni = true; // nastavení aktivity
                        cP.Metadata_Nazev = "Kopie " + (originalCP.Metadata_Nazev != null ? originalCP.Metadata_Nazev : "");
                        cP.Metadata_Vytvoreno = DateTime.Now;
                        cP.Metadata_NaposledyUpraveno = DateTime.Now;
                        // The owner is the calling user in both paths, but the owner's workplace
                        // is copied from the source only in the non-full path.
                        cP.Metadata_VlastnikId = userId;

                        dcGridDDovozCP.DDovozCP.Add(cP);
                        dcGridDDovozCP.SaveChanges();
                        return cP.ID;

                    // -1 tells the caller that no copy was made for an unhandled type.
                    default: return -1;
                }
            }
        }
    }
}
