/*
 * Accepts a serialized document from a client, parses it, loads the stored copy with the same Id
 * through Páťa, and saves the edit only if the caller is allowed to touch it. In every path the
 * owner may always edit. Anyone else needs either the type's right over other users' documents, or
 * the type's workplace-admin right when the stored copy belongs to their own Pracoviště. A
 * non-owner may also take over ownership by passing ZměnitVlastnictví, which rewrites VlastnikId
 * and VlastnikPracoviste on the incoming object before it is saved. Some types first reject stale
 * edits by comparing NaposledyUpraveno or PredchoziStav with the stored copy, and every outcome,
 * refusals included, goes to the log through Páťa.ZapišDoLogu before or after the save.
 */
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_Export;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using System;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using Vyvoz = ZallaDor.Ncts.Klient.Vyvoz;
using vyvoz2lib = ZallaDor.Ncts.Klient.Vyvoz_V2;
using VNJ = ZallaDor.Ncts.Klient.Vyvoz.VNJ;
using ZallaDor.Ncts.Klient.Zaruky_kl;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.User.Skupina;
using ZallaDor.Common.DbInformace;
using ZallaDor.Ncts.Klient.Tcp_spojeni;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.ETD.Polozka;
using ZallaDor.Ncts.Klient.User.Pravo;
using ZallaDor.Ncts.Klient.User.Pracoviste;
using ZallaDor.Ncts.Klient.User.TypKontroly;
using ZallaDor.Ncts.Klient.ReferencniTabulka;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.VDD;
using ZallaDor.Ncts.Klient.ReferencniTabulka.CLST;
using ZallaDor.Ncts.Klient.ReferencniTabulka.CTYP;
using DokladyCommon.AppServer.Import;
using NazevTabulky = ZallaDor.Common.NazevTabulky;
using ZallaDor.Common.Edi;
using ZallaDor.Ncts.Klient.Calendar;
using ZallaDor.Ncts.Klient.Dokument;
using ZallaDor.Ncts.Klient.Nationality;
using ZallaDor.Ncts.Klient.EU;
using ZallaDor.Ncts.Klient.Dokumenty.Dokument;
using ZallaDor.Ncts.Klient.Dokumenty.DokumentSablona;
using ZallaDor.Ncts.Klient.Dokumenty.PlatnostDokumentu;
using ZallaDor.Common.Database;
using ZallaDor.Ncts.Klient.Dovoz.Schvaleni;
using ZallaDor.Ncts.Klient.Dovoz_Export.Schvaleni;
using ZallaDor.Ncts.Klient.ReferencniTabulka.CTAR;
using ZallaDor.Ncts.Klient.ReferencniTabulka.CST;
using ZallaDor.Ncts.Klient.ReferencniTabulka.CSKP;
using ZallaDor.Ncts.Klient.Zaruky_kl.Typ;
using ZallaDor.Ncts.Klient.EORI;
using ZallaDor.Ncts.Klient.Tdd;
using ZallaDor.Ncts.Klient.FED01;
using ZallaDor.Ncts.Klient.Vv_mezd;
using ZallaDor.Ncts.Klient.ETD.VyvojovePole;
using ZallaDor.Ncts.Klient.Dovoz_CP.VyvojovePole;
using ZallaDor.Ncts.Klient.Dovoz.VyvojovePole;
using ZallaDor.Ncts.Klient.ReferencniTabulka.CKDP;
using ZallaDor.Ncts.Klient.ReferencniTabulka.CAGE;
using ZallaDor.Ncts.Klient.Vyvoz_V2.VyvojovePole;
using ZallaDor.Ncts.Klient.Statistiky_v2;
using ZallaDor.Ncts.Klient.DesignTime;
using ZallaDor.Ncts.Klient.Tdd.VybranyKontrolor;
using ZallaDor.Ncts.Klient.Dokumenty.DokumentSablona.PodsetZarizeni;
using ZallaDor.Ncts.Klient.Dokumenty.DokumentSablona.TypDokladu;
using ZallaDor.Ncts.Klient.Dokumenty.PlatnostDokumentu.ObdobiDoby;
using ZallaDor.Ncts.Klient.Picklist;
using ZallaDor.Ncts.Klient.HistorieDokladu;
using ZallaDor.Ncts.Klient.Dovoz.SeznamUcelu;
using ZallaDor.Ncts.Klient.NotifikacDoklad;
using ZallaDor.Ncts.Klient.Dovoz.Intrastat;

namespace ZallaDor.Ncts.Klient
{
    public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection
    {
        /***************************  FUNKCE PRO UPRAVU DOKLADÚ V DOVOZ2, VYVOZ2, DRT, VYDÁVÁNÍ POVOLENÍ  ************************/

        public UpravaVysledek UpravDoklad(string strDoklad, TypDokladu typDokladu, bool ZměnitVlastnictví, bool ignorovatStavDokladu)
        {
            //nemelo by se pouzit
            bool ignorovatNaposledyUpraveno = false;

            // Only the final else branch returns this object; every handled type instead returns
            // the result of Páťa.UpravDoklad or throws.
            UpravaVysledek uloženýDoklad = new UpravaVysledek();

            // Dispatches on typDokladu. ETDO, ETDU and Manifest check the rights flags for their
            // own family, DovozZNH and DZD check the import flags, and any other type falls
            // through to the final else without saving.
            if (typDokladu == TypDokladu.ETDO)
            {
                // The parsed Id is the only link to the stored row. The ownership test below is
                // therefore made against the VlastnikId that is stored, never against the one the
                // client sent in strDoklad.
                ETD.ETD uloženýETD, etd = ETD.ETD.Parse(Číselníky, strDoklad);

                // The explicit cast throws InvalidCastException if the loaded object is of another
                // type; a null result would instead fail when VlastnikId is read on the next line.
                uloženýETD = (ETD.ETD)Páťa.NactiDoklad(etd.Id, TypDokladu.ETDO);

                // Owner path: no rights flags are consulted and ownership is never changed here,
                // even when ZměnitVlastnictví is true.
                if (oprávněníUživatele.Id == uloženýETD.VlastnikId)
                {
                    // Boxed as object because Páťa.UpravDoklad takes it by ref; whatever it leaves
                    // in the variable is cast back to ETD.ETD, which throws if it is of another
                    // type.
                    object doklad = etd;
                    var upravaVysledek = Páťa.UpravDoklad(ref doklad, typDokladu);
                    // On the owner path the edit is logged only after the save call returns, so a
                    // save that throws leaves no UpravaDokladu entry.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje ETDO s id " + uloženýETD.Id + ".", LogTypAkce.UpravaDokladu);
                    etd = (ETD.ETD)doklad;
                    return upravaVysledek;
                }
                else
                {
                    // Non-owner rule: the edit is allowed when SprávaCizíchDokladů is held, or
                    // when SprávaPracoviště is held and the stored copy's VlastnikPracoviste
                    // equals the caller's Pracoviště. A flag counts as held when its AND with
                    // Oprávnění is non-zero. Example: a stored copy on workplace 3 and a caller on
                    // workplace 3 holding only SprávaPracoviště passes; the same caller on
                    // workplace 4 is refused.
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchDokladů) != 0 || (uloženýETD.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracoviště) != 0))
                    {
                        // Ownership moves only on this non-owner path. The new owner fields are
                        // written onto the parsed object, so the save below persists them together
                        // with the edit.
                        if (ZměnitVlastnictví == true)
                        {
                            etd.VlastnikId = oprávněníUživatele.Id;
                            etd.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                            // uloženýETD itself is never modified, so its VlastnikId in this
                            // message is still the previous owner.
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví ETDO s id " + uloženýETD.Id + ", které původně patřilo uživateli s id " + uloženýETD.VlastnikId, LogTypAkce.ZměnaVlastnika);
                        }
                        object doklad = etd;
                        var upravaVysledek = Páťa.UpravDoklad(ref doklad, typDokladu);
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje ETDO s id " + uloženýETD.Id + ".", LogTypAkce.UpravaDokladu);
                        etd = (ETD.ETD)doklad;
                        return upravaVysledek;
                    }
                    else
                    {
                        // The refusal is logged as LogTypAkce.Chyba before the throw, and nothing
                        // is saved for this request.
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit ETDO s id " + uloženýETD.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                        throw new ApplicationException("Nemáte právo upravit tento ETDO.");
                    }
                }
            }
            else if (typDokladu == TypDokladu.ETDU)
            {
                // Same flow as ETDO, with TypDokladu.ETDU used for loading, saving and the log
                // text.
                ETD.ETD uloženýETD, etd = ETD.ETD.Parse(Číselníky, strDoklad);

                uloženýETD = (ETD.ETD)Páťa.NactiDoklad(etd.Id, TypDokladu.ETDU);

                if (oprávněníUživatele.Id == uloženýETD.VlastnikId)
                {
                    object doklad = etd;
                    var upravaVysledek = Páťa.UpravDoklad(ref doklad, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje ETDU s id " + uloženýETD.Id + ".", LogTypAkce.UpravaDokladu);
                    etd = (ETD.ETD)doklad;
                    return upravaVysledek;
                }
                else
                {
                    // Checks the same SprávaCizíchDokladů / SprávaPracoviště pair as the ETDO
                    // branch.
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchDokladů) != 0 || (uloženýETD.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracoviště) != 0))
                    {
                        if (ZměnitVlastnictví == true)
                        {
                            etd.VlastnikId = oprávněníUživatele.Id;
                            etd.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví ETDU s id " + uloženýETD.Id + ", které původně patřilo uživateli s id " + uloženýETD.VlastnikId, LogTypAkce.ZměnaVlastnika);
                        }
                        object doklad = etd;
                        var upravaVysledek = Páťa.UpravDoklad(ref doklad, typDokladu);
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje ETDU s id " + uloženýETD.Id + ".", LogTypAkce.UpravaDokladu);
                        etd = (ETD.ETD)doklad;
                        return upravaVysledek;
                    }
                    else
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit ETDU s id " + uloženýETD.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                        throw new ApplicationException("Nemáte právo upravit tento ETDU.");
                    }
                }
            }
            else if (typDokladu == TypDokladu.Manifest)
            {
                // Manifest follows the ETD flow step for step, including the ownership takeover,
                // but is checked against the manifest-specific flags.
                Manifest.Manifest uloženýManifest, manifest = Manifest.Manifest.Parse(Číselníky, strDoklad);

                uloženýManifest = (Manifest.Manifest)Páťa.NactiDoklad(manifest.Id, TypDokladu.Manifest);

                if (oprávněníUživatele.Id == uloženýManifest.VlastnikId)
                {
                    object doklad = manifest;
                    var upravaVysledek = Páťa.UpravDoklad(ref doklad, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje Manifest s id " + uloženýManifest.Id + ".", LogTypAkce.UpravaDokladu);
                    manifest = (Manifest.Manifest)doklad;
                    return upravaVysledek;
                }
                else
                {
                    // Example: a caller holding SprávaPracovištěManifest on the stored copy's
                    // Pracoviště passes. Holding only SprávaPracoviště, the ETD flag, does not
                    // count for a manifest.
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchManifestů) != 0 || (uloženýManifest.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracovištěManifest) != 0))
                    {
                        if (ZměnitVlastnictví == true)
                        {
                            manifest.VlastnikId = oprávněníUživatele.Id;
                            manifest.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví Manifest s id " + uloženýManifest.Id + ", které původně patřilo uživateli s id " + uloženýManifest.VlastnikId, LogTypAkce.ZměnaVlastnika);
                        }
                        object doklad = manifest;
                        var upravaVysledek = Páťa.UpravDoklad(ref doklad, typDokladu);
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje Manifest s id " + uloženýManifest.Id + ".", LogTypAkce.UpravaDokladu);
                        manifest = (Manifest.Manifest)doklad;
                        return upravaVysledek;
                    }
                    else
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit Manifest s id " + uloženýManifest.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                        throw new ApplicationException("Nemáte právo upravit tento Manifest.");
                    }
                }
            }
            else if (typDokladu == TypDokladu.DovozZNH)
            {
                // Unlike the other branches, DovozZNH.Parse is called without Číselníky.
                DovozZNH uložený, doklad = DovozZNH.Parse(strDoklad);
                uložený = (DovozZNH)Páťa.NactiDoklad(doklad.Id, TypDokladu.DovozZNH);
                var naposledyUpravenoUlozeneho = (DatumCas)Páťa.NactiNaposledyUpraveno(TypDokladu.DovozZNH, doklad.Id);

                // Staleness guard. The local ignorovatNaposledyUpraveno is false, so this check
                // always runs here. A stored NaposledyUpraveno that differs from the one the
                // client sent rejects the request before any rights check or log entry.
                if (ignorovatNaposledyUpraveno == false && uložený.NaposledyUpraveno != doklad.NaposledyUpraveno)
                {
                    throw new ApplicationException("DovozZNH, který se pokoušíte upravit již nelze uložit.");
                }

                // From here the flow matches the ETD branches, using the import pair
                // SprávaCizíchDovozů and SprávaPracovištěDovoz.
                if (oprávněníUživatele.Id == uložený.VlastnikId)
                {
                    object dok = doklad;
                    var upravaVysledek = Páťa.UpravDoklad(ref dok, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozZNH s id " + uložený.Id + ".", LogTypAkce.UpravaDokladu);
                    doklad = (DovozZNH)dok;
                    return upravaVysledek;
                }
                else
                {
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchDovozů) != 0 || (uložený.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracovištěDovoz) != 0))
                    {
                        if (ZměnitVlastnictví == true)
                        {
                            // As in the other branches, the takeover changes only the parsed
                            // object; the stored copy read above keeps the old owner for the log
                            // message.
                            doklad.VlastnikId = oprávněníUživatele.Id;
                            doklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozZNH s id " + uložený.Id + ", které původně patřilo uživateli s id " + uložený.VlastnikId, LogTypAkce.ZměnaVlastnika);
                        }
                        object dok = doklad;
                        var upravaVysledek = Páťa.UpravDoklad(ref dok, typDokladu);
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozZNH s id " + uložený.Id + ".", LogTypAkce.UpravaDokladu);
                        doklad = (DovozZNH)dok;
                        return upravaVysledek;
                    }
                    else
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit DovozZNH s id " + uložený.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                        throw new ApplicationException("Nemáte právo upravit tento DovozZNH.");
                    }
                }
            }
            else if (typDokladu == TypDokladu.DZD)
            {
                // This method makes no NaposledyUpraveno or state check for DZD before checking
                // rights.
                DovozZD uložený, doklad = DovozZD.Parse(strDoklad);
                uložený = (DovozZD)Páťa.NactiDoklad(doklad.Id, TypDokladu.DZD);

                if (oprávněníUživatele.Id == uložený.VlastnikId)
                {
                    object dok = doklad;
                    var upravaVysledek = Páťa.UpravDoklad(ref dok, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozZD s id " + uložený.Id + ".", LogTypAkce.UpravaDokladu);
                    doklad = (DovozZD)dok;
                    return upravaVysledek;
                }
                else
                {
                    // Uses the same import rights pair as DovozZNH.
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchDovozů) != 0 || (uložený.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracovištěDovoz) != 0))
                    {
                        if (ZměnitVlastnictví == true)
                        {
                            doklad.VlastnikId = oprávněníUživatele.Id;
                            doklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozZD s id " + uložený.Id + ", které původně patřilo uživateli s id " + uložený.VlastnikId, LogTypAkce.ZměnaVlastnika);
                        }
                        object dok = doklad;
                        var upravaVysledek = Páťa.UpravDoklad(ref dok, typDokladu);
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozZD s id " + uložený.Id + ".", LogTypAkce.UpravaDokladu);
                        doklad = (DovozZD)dok;
                        return upravaVysledek;
                    }
                    else
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit DovozZD s id " + uložený.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                        throw new ApplicationException("Nemáte právo upravit tento DovozZD .");
                    }
                }
            }
            else
            {
                // Unhandled types are neither parsed nor saved. The result carries Id -1 and a
                // 1900-01-01 timestamp, so the caller can tell that nothing was stored.
                uloženýDoklad.Id = -1;
                uloženýDoklad.NaposledyUpraveno = new DateTime(1900, 1, 1);
                return uloženýDoklad;
            }
        }

        /// <summary>
        /// Dedicated path for DovozSVP built on Páťa.NactiDovozSVP and Páťa.UpravDovozSVP. No
        /// NaposledyUpraveno or state comparison is made before the rights check.
        /// </summary>
        public string UpravDovozSVP(string strDovozSVP, bool ZměnitVlastnictví, bool ignorovatStavDokladu)
        {
            DovozSVP DovozSVP, UloženýDovozSVP;

            DovozSVP = DovozSVP.Parse(Číselníky, strDovozSVP);
            UloženýDovozSVP = Páťa.NactiDovozSVP(DovozSVP.Id);

            // The owner path saves first and then logs.
            if (oprávněníUživatele.Id == UloženýDovozSVP.VlastnikId)
            {
                Páťa.UpravDovozSVP(ref DovozSVP);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozSVP s id " + UloženýDovozSVP.Id + ".", LogTypAkce.UpravaDokladu);
                // Returns the document serialized with ToString after the ref save, so the caller
                // gets whatever Páťa.UpravDovozSVP left in the variable.
                return DovozSVP.ToString();
            }
            else
            {
                // Same import rights rule as the DovozZNH branch: SprávaCizíchDovozů, or
                // SprávaPracovištěDovoz on the stored copy's own Pracoviště.
                if (((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchDovozů) != 0) || (UloženýDovozSVP.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracovištěDovoz) != 0))
                {
                    if (ZměnitVlastnictví == true)
                    {
                        DovozSVP.VlastnikId = oprávněníUživatele.Id;
                        DovozSVP.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozSVP s id " + UloženýDovozSVP.Id + ", které původně patřilo uživateli s id " + UloženýDovozSVP.VlastnikId, LogTypAkce.ZměnaVlastnika);
                    }
                    // On the non-owner path the edit is logged before the save, so the
                    // UpravaDokladu entry exists even if Páťa.UpravDovozSVP throws.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozSVP s id " + UloženýDovozSVP.Id + ".", LogTypAkce.UpravaDokladu);
                    Páťa.UpravDovozSVP(ref DovozSVP);
                    return DovozSVP.ToString();
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit DovozSVP s id " + UloženýDovozSVP.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                    throw new ApplicationException("Nemáte právo upravit tento vyvoz.");
                }
            }
        }

        /// <summary>
        /// ignorovatNaposledyUpraveno defaults to true, so the staleness check below runs only when
        /// a caller explicitly passes false.
        /// </summary>
        public UpravaVysledek UpravDovozSD(string strDovozSD, bool ZměnitVlastnictví, bool ignorovatStavDokladu, bool ignorovatNaposledyUpraveno = true)
        {
            DovozSD DovozSD, UloženýDovozSD;

            DovozSD = DovozSD.Parse(Číselníky, strDovozSD);
            UloženýDovozSD = Páťa.NactiDovozSD(DovozSD.Id);
            // The stored timestamp is read separately from the loaded document and cast to
            // DatumCas. The comparison below uses this value, not
            // UloženýDovozSD.NaposledyUpraveno.
            var naposledyUpravenoUlozeny = (DatumCas)Páťa.NactiNaposledyUpraveno(TypDokladu.DovozSD, DovozSD.Id);

            // Rejects before any rights check or logging. Example: the client loaded the document
            // at timestamp T1 and another save moved the stored value to T2; T1 != T2, so this
            // throws and nothing is written.
            if (ignorovatNaposledyUpraveno == false && DovozSD.NaposledyUpraveno != naposledyUpravenoUlozeny)
            {
                throw new ApplicationException("DovozSD, který se pokoušíte upravit již nelze uložit.");
            }

            if (oprávněníUživatele.Id == UloženýDovozSD.VlastnikId)
            {
                // The owner path returns the UpravaVysledek from the ref save unchanged, after
                // logging.
                UpravaVysledek upravaVysledek = Páťa.UpravDovozSD(ref DovozSD);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozSD s id " + UloženýDovozSD.Id + ".", LogTypAkce.UpravaDokladu);
                return upravaVysledek;
            }
            else
            {
                if (((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchDovozů) != 0) || (UloženýDovozSD.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracovištěDovoz) != 0))
                {
                    // The takeover sets the owner on the parsed DovozSD before the save, so the
                    // new owner is stored with the edit.
                    if (ZměnitVlastnictví == true)
                    {
                        DovozSD.VlastnikId = oprávněníUživatele.Id;
                        DovozSD.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozSD s id " + UloženýDovozSD.Id + ", které původně patřilo uživateli s id " + UloženýDovozSD.VlastnikId, LogTypAkce.ZměnaVlastnika);
                    }
                    // On the non-owner path the log entry precedes the save, and the save's result
                    // is returned directly.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozSD s id " + UloženýDovozSD.Id + ".", LogTypAkce.UpravaDokladu);
                    return Páťa.UpravDovozSD(ref DovozSD);
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit DovozSD s id " + UloženýDovozSD.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                    throw new ApplicationException("Nemáte právo upravit tento vyvoz.");
                }
            }
        }

        /// <summary>
        /// Here ignorovatNaposledyUpraveno has no default, so every caller chooses whether the
        /// staleness check runs.
        /// </summary>
        public UpravaVysledek UpravDovozCP(string strDovozCP, bool ZměnitVlastnictví, bool ignorovatNaposledyUpraveno)
        {
            DovozCP DovozCP, UloženýDovozCP;

            // Same pattern as UpravDovozSD, except that Páťa.UpravDovozCP receives the document by
            // value rather than by ref.
            DovozCP = DovozCP.Parse(Číselníky, strDovozCP);
            UloženýDovozCP = Páťa.NactiDovozCP(DovozCP.Id);
            var naposledyUpravenoUlozeny = (DatumCas)Páťa.NactiNaposledyUpraveno(TypDokladu.DovozCP, DovozCP.Id);

            // The comparison uses the stored document's own NaposledyUpraveno, and a mismatch
            // rejects the request before rights are checked.
            if (ignorovatNaposledyUpraveno == false && UloženýDovozCP.NaposledyUpraveno != DovozCP.NaposledyUpraveno)
            {
                throw new ApplicationException("DovozCP, který se pokoušíte upravit již nelze uložit.");
            }

            if (oprávněníUživatele.Id == UloženýDovozCP.VlastnikId)
            {
                // The owner path saves, logs, then returns the save result.
                UpravaVysledek upravaVysledek = Páťa.UpravDovozCP(DovozCP);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozCP s id " + UloženýDovozCP.Id + ".", LogTypAkce.UpravaDokladu);
                return upravaVysledek;
            }
            else
            {
                // Same import rights rule as the other Dovoz methods.
                if (((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchDovozů) != 0) || (UloženýDovozCP.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracovištěDovoz) != 0))
                {
                    if (ZměnitVlastnictví == true)
                    {
                        DovozCP.VlastnikId = oprávněníUživatele.Id;
                        DovozCP.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozCP s id " + UloženýDovozCP.Id + ", které původně patřilo uživateli s id " + UloženýDovozCP.VlastnikId, LogTypAkce.ZměnaVlastnika);
                    }
                    // Logged before saving, as on the other non-owner paths; the UpravaVysledek
                    // from Páťa.UpravDovozCP is returned unchanged.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozCP s id " + UloženýDovozCP.Id + ".", LogTypAkce.UpravaDokladu);
                    return Páťa.UpravDovozCP(DovozCP);
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit DovozCP s id " + UloženýDovozCP.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                    throw new ApplicationException("Nemáte právo upravit tento dovoz.");
                }
            }
        }

        /// <summary>
        /// Forwards all nine info values to Páťa unchanged, with the optional ones defaulting to
        /// empty strings. It performs none of the ownership checks or logging done by the Uprav
        /// methods above, and neither do the one-line methods that follow.
        /// </summary>
        public void UpravInfo(int Id, string info, TypDokladu typDokladu, string info2 = "", string info3 = "", string info4 = "", string info5 = "", string info6 = "", string info7 = "", string info8 = "", string info9 = "")
        {
            Páťa.UpravInfo(Id, info, typDokladu, info2, info3, info4, info5, info6, info7, info8, info9);
        }

        /// <summary>
        /// Passes the flag straight to Páťa for the given id and type.
        /// </summary>
        public void UpravKopieZakazana(int id, bool kopieZakazana, TypDokladu typDokladu)
        {
            Páťa.UpravKopieZakazana(id, kopieZakazana, typDokladu);
        }

        /// <summary>
        /// The result comes directly from Páťa.CheckIsActive, with no rights check or logging here.
        /// </summary>
        public bool CheckIsActive(int id, TypDokladu typDokladu)
        {
            return Páťa.CheckIsActive(id, typDokladu);
        }

        /// <summary>
        /// Takes no TypDokladu, unlike UpravInfo and UpravObdobi; the value is forwarded as given.
        /// </summary>
        public void UpravUhrazeniCD(int Id, string UhrazeniCD)
        {
            Páťa.UpravUhrazeniCD(Id, UhrazeniCD);
        }

        /// <summary>
        /// Forwards the period string with its id and type to Páťa without validation here.
        /// </summary>
        public void UpravObdobi(int Id, string obdobi, TypDokladu typDokladu)
        {
            Páťa.UpravObdobi(Id, obdobi, typDokladu);
        }

        /// <summary>
        /// Returns exactly what Páťa.GetInfo returns for this id and type.
        /// </summary>
        public string GetInfo(int Id, TypDokladu typDokladu)
        {
            return Páťa.GetInfo(Id, typDokladu);
        }

        /// <summary>
        /// Like UpravUhrazeniCD, this reads by Id alone with no TypDokladu.
        /// </summary>
        public string GetUhrazeniCD(int Id)
        {
            return Páťa.GetUhrazeniCD(Id);
        }

        /// <summary>
        /// Same delegation as GetInfo, through Páťa.GetInfo2.
        /// </summary>
        public string GetInfo2(int Id, TypDokladu typDokladu)
        {
            return Páťa.GetInfo2(Id, typDokladu);
        }

        /// <summary>
        /// Returns the value from Páťa.GetPZS_Prefix unchanged.
        /// </summary>
        public string GetPZS_Prefix(int Id, TypDokladu typDokladu)
        {
            return Páťa.GetPZS_Prefix(Id, typDokladu);
        }

        /// <summary>
        /// Dedicated DovozZV path whose stale-edit guard compares PredchoziStav instead of a
        /// timestamp.
        /// </summary>
        public string UpravDovozZV(string strDovozZV, bool ZměnitVlastnictví, bool ignorovatStavDokladu)
        {
            DovozZV DovozZV, UloženýDovozZV;

            DovozZV = DovozZV.Parse(Číselníky, strDovozZV);
            UloženýDovozZV = Páťa.NactiDovozZV(DovozZV.Id);

            // Unless ignorovatStavDokladu is true, a stored PredchoziStav that differs from the
            // one the client sent rejects the edit before any rights check or log entry.
            if (ignorovatStavDokladu == false)
            {
                if (UloženýDovozZV.PredchoziStav != DovozZV.PredchoziStav)
                {
                    throw new ApplicationException("DovozZV, který se pokoušíte upravit již nelze upravit.");
                }
            }

            // The owner path saves through the ref call, logs, and returns the serialized result.
            if (oprávněníUživatele.Id == UloženýDovozZV.VlastnikId)
            {
                Páťa.UpravDovozZV(ref DovozZV);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozZV s id " + UloženýDovozZV.Id + ".", LogTypAkce.UpravaDokladu);
                return DovozZV.ToString();
            }
            else
            {
                // Same import rights rule as the other Dovoz methods.
                if (((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchDovozů) != 0) || (UloženýDovozZV.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracovištěDovoz) != 0))
                {
                    if (ZměnitVlastnictví == true)
                    {
                        DovozZV.VlastnikId = oprávněníUživatele.Id;
                        DovozZV.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozZV s id " + UloženýDovozZV.Id + ", které původně patřilo uživateli s id " + UloženýDovozZV.VlastnikId, LogTypAkce.ZměnaVlastnika);
                    }
                    // The log entry is written before the save on this path, so it exists even if
                    // Páťa.UpravDovozZV throws.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozZV s id " + UloženýDovozZV.Id + ".", LogTypAkce.UpravaDokladu);
                    Páťa.UpravDovozZV(ref DovozZV);
                    // ToString runs after the ref save, so the returned text reflects whatever
                    // Páťa.UpravDovozZV left in DovozZV.
                    return DovozZV.ToString();
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit DovozZV s id " + UloženýDovozZV.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                    throw new ApplicationException("Nemáte právo upravit tento dovoz.");
                }
            }
        }

        //Servisní objednávka
        public string UpravDovozSO(string strDovozSO, bool ZměnitVlastnictví, bool ignorovatStavDokladu)
        {
            // Same flow as UpravDovozZV: PredchoziStav guard, import rights and a ToString result,
            // through Páťa.NactiDovozSO and Páťa.UpravDovozSO.
            DovozSO DovozSO, UloženýDovozSO;

            DovozSO = DovozSO.Parse(Číselníky, strDovozSO);
            UloženýDovozSO = Páťa.NactiDovozSO(DovozSO.Id);

            // Passing ignorovatStavDokladu true skips the PredchoziStav comparison entirely and
            // goes straight to the rights check.
            if (ignorovatStavDokladu == false)
            {
                if (UloženýDovozSO.PredchoziStav != DovozSO.PredchoziStav)
                {
                    throw new ApplicationException("DovozSO, který se pokoušíte upravit již nelze upravit.");
                }
            }

            // The owner path saves before logging; no rights flags are read.
            if (oprávněníUživatele.Id == UloženýDovozSO.VlastnikId)
            {
                Páťa.UpravDovozSO(ref DovozSO);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozSO s id " + UloženýDovozSO.Id + ".", LogTypAkce.UpravaDokladu);
                return DovozSO.ToString();
            }
            else
            {
                if (((oprávněníUživatele.Oprávnění & Oprávnění.SprávaCizíchDovozů) != 0) || (UloženýDovozSO.VlastnikPracoviste == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.SprávaPracovištěDovoz) != 0))
                {
                    if (ZměnitVlastnictví == true)
                    {
                        // The takeover writes the caller's Id and Pracoviště onto the parsed
                        // DovozSO so that the save stores them.
                        DovozSO.VlastnikId = oprávněníUživatele.Id;
                        DovozSO.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozSO s id " + UloženýDovozSO.Id + ", které původně patřilo uživateli s id " + UloženýDovozSO.VlastnikId, LogTypAkce.ZměnaVlastnika);
                    }
                    // As on the other non-owner paths, logging precedes the save.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel upravuje DovozSO s id " + UloženýDovozSO.Id + ".", LogTypAkce.UpravaDokladu);
                    Páťa.UpravDovozSO(ref DovozSO);
                    return DovozSO.ToString();
                }
                else
                {
                    // The refusal is logged as LogTypAkce.Chyba and then thrown, with nothing
                    // saved.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil upravit DovozSO s id " + UloženýDovozSO.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.Chyba);
                    throw new ApplicationException("Nemáte právo upravit tento dovoz.");
                }
            }
        }
    }
}
