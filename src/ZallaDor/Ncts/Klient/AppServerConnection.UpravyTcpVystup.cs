/*
 * Server-side edit and send operations for several document kinds, all following one flow: parse
 * the client's serialized text against Číselníky, fetch the stored copy by the parsed Id through
 * Páťa, decide from the stored owner and the caller's oprávněníUživatele whether the call may go
 * on, write a log entry through Páťa.ZapišDoLogu, then hand the parsed object to Páťa to save or
 * send. Rights are judged from the stored copy's VlastnikId and VlastnikPracoviste, never from the
 * values in the client text. A caller who is neither the owner nor holds a matching takeover right
 * gets a logged refusal and an ApplicationException, and nothing is saved. The Uprav methods
 * return the saved object re-serialized with ToString, or Páťa's UpravaVysledek for issued Tcp.
 * The Odešli methods also move the document to a sent state and can make the sender its owner.
 */
using System;
using System.Runtime.Remoting.Lifetime;
using System.Xml.Serialization;
using ZallaDor;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.DataTypes;
using ZallaDor.Ncts.Klient.Database;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Transit_V2;
using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.Ncts.Klient.VyvozEUR1;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Zaruky;


namespace ZallaDor.Ncts.Klient {
    public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection, ISponsor {

        /// <summary>
        /// Three branches decide the outcome: the stored owner may always edit; otherwise the
        /// caller needs the company-wide export takeover right, or the workplace export takeover
        /// right while the stored owner's workplace equals theirs; anyone else is refused. Example:
        /// a user on workplace 3 holding only the workplace right may edit a CMR stored as owned by
        /// another user on workplace 3, but not one owned on workplace 5.
        /// </summary>
        public string UpravCMR(string strCMR, bool ZměnitVlastnictví, bool ignorovatStavDokladu) {
            CMR cmr = CMR.Parse(Číselníky, strCMR);
            // The stored copy, not the parsed cmr, supplies the owner and workplace used in every
            // check below.
            CMR cmrVDatabazi = Páťa.NactiCMR((int)cmr.Id);
            //vlastněný dokument - libovolná editace povolena
            if (this.oprávněníUživatele.Id == cmrVDatabazi.VlastnikId) {
                // Páťa.UpravCMR takes cmr by ref, so the returned text serializes the object as
                // Páťa left it after saving. In this branch the save happens before the log entry.
                Páťa.UpravCMR(ref cmr);
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje CMR s id " + cmrVDatabazi.Id + ".", LogTypAkce.EditaceDokladu);
                return cmr.ToString();
            }
            //editace dokumentu jiného uživatele - opatrnost...chce-li přebírat vlastnictví, nefunguje odesílání dokumentu info o odesílateli se pak pleteIS
            else if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) != 0 ||
                (cmrVDatabazi.VlastnikPracoviste == oprávněníUživatele.Pracoviště
                && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) != 0)) {
                //přebírá vlastnictví
                if (ZměnitVlastnictví) {
                    // Ownership moves only when the caller asks for it. The new owner and
                    // workplace go onto the parsed object before saving, so Páťa.UpravCMR writes
                    // them together with the edits.
                    cmr.VlastnikId = oprávněníUživatele.Id;
                    cmr.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    // The previous owner is read from cmrVDatabazi because cmr already carries the
                    // caller's Id at this point.
                    Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví CMR s id " + cmrVDatabazi.Id + ", které původně patřilo uživateli s id " + cmrVDatabazi.VlastnikId, LogTypAkce.ZměnaVlastnictvíDokladu);
                }
                // Without ZměnitVlastnictví the object is saved with whatever VlastnikId and
                // VlastnikPracoviste the client text carried. In this branch the log entry is
                // written before the save.
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje CMR s id " + cmrVDatabazi.Id + ".", LogTypAkce.EditaceDokladu);
                Páťa.UpravCMR(ref cmr);
                return cmr.ToString();
            }
            //ani vlastník, ani nemá oprávnění přepisovat cizí knihy
            else {
                // The refusal is logged before throwing, so the attempt stays recorded even though
                // nothing is saved.
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil upravit CMR s id " + cmrVDatabazi.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo upravit tento dovoz.");
            }
        }
        /// <summary>
        /// Same three-branch flow as UpravCMR, but non-owners are gated by the Záruky takeover
        /// rights instead of the export ones, and entries are logged with the ZD action types.
        /// </summary>
        public string UpravZarukyDotaz(string strZarukyDotaz, bool ZměnitVlastnictví, bool ignorovatStavDokladu) {
            ZarukyDotaz zarukyDotaz = ZarukyDotaz.Parse(Číselníky, strZarukyDotaz);
            // Rights below are checked against this stored copy's owner and workplace.
            ZarukyDotaz zarukyDotazVDatabazi = Páťa.NactiZarukyDotaz((int)zarukyDotaz.Id);
            //vlastněný dokument - libovolná editace povolena
            if (this.oprávněníUživatele.Id == zarukyDotazVDatabazi.VlastnikId) {
                // The owner's edit is saved first, then logged; zarukyDotaz is passed by ref, so
                // the return reflects Páťa's changes.
                Páťa.UpravZarukyDotaz(ref zarukyDotaz);
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje ZarukyDotaz s id " + zarukyDotazVDatabazi.Id + ".", LogTypAkce.EditaceDokladuZD);
                return zarukyDotaz.ToString();
            }
            //editace dokumentu jiného uživatele - opatrnost...chce-li přebírat vlastnictví, nefunguje odesílání dokumentu info o odesílateli se pak pleteIS
            else if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy) != 0 ||
                (zarukyDotazVDatabazi.VlastnikPracoviste == oprávněníUživatele.Pracoviště
                && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště) != 0)) {
                //přebírá vlastnictví
                if (ZměnitVlastnictví) {
                    // Ownership is transferred on the parsed object before saving, so the save
                    // persists the new owner.
                    zarukyDotaz.VlastnikId = oprávněníUživatele.Id;
                    zarukyDotaz.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví ZarukyDotaz s id " + zarukyDotazVDatabazi.Id + ", které původně patřilo uživateli s id " + zarukyDotazVDatabazi.VlastnikId, LogTypAkce.ZměnaVlastnictvíDokladuZD);
                }
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje ZarukyDotaz s id " + zarukyDotazVDatabazi.Id + ".", LogTypAkce.EditaceDokladuZD);
                // Log entry precedes the save in the takeover branch.
                Páťa.UpravZarukyDotaz(ref zarukyDotaz);
                return zarukyDotaz.ToString();
            }
            //ani vlastník, ani nemá oprávnění přepisovat cizí knihy
            else {
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil upravit ZarukyDotaz s id " + zarukyDotazVDatabazi.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo upravit tento ZarukyDotaz.");
            }
        }
        /// <summary>
        /// Same flow as UpravZarukyDotaz, gated by the same Záruky takeover rights, logged with the
        /// ZRK action types.
        /// </summary>
        public string UpravZarukyRegKod(string strZarukyRegKod, bool ZměnitVlastnictví, bool ignorovatStavDokladu) {
            ZarukyRegKod zarukyRegKod = ZarukyRegKod.Parse(Číselníky, strZarukyRegKod);
            ZarukyRegKod zarukyRegKodVDatabazi = Páťa.NactiZarukyRegKod((int)zarukyRegKod.Id);
            //vlastněný dokument - libovolná editace povolena
            if (this.oprávněníUživatele.Id == zarukyRegKodVDatabazi.VlastnikId) {
                // Owner branch: save first, then log, then serialize the object as left by the ref
                // call.
                Páťa.UpravZarukyRegKod(ref zarukyRegKod);
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje ZarukyRegKod s id " + zarukyRegKodVDatabazi.Id + ".", LogTypAkce.EditaceDokladuZRK);
                return zarukyRegKod.ToString();
            }
            //editace dokumentu jiného uživatele - opatrnost...chce-li přebírat vlastnictví, nefunguje odesílání dokumentu info o odesílateli se pak pleteIS
            else if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy) != 0 ||
                (zarukyRegKodVDatabazi.VlastnikPracoviste == oprávněníUživatele.Pracoviště
                && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště) != 0)) {
                //přebírá vlastnictví
                if (ZměnitVlastnictví) {
                    // The caller becomes owner only when ZměnitVlastnictví is set; the previous
                    // owner is taken from the stored copy for the log.
                    zarukyRegKod.VlastnikId = oprávněníUživatele.Id;
                    zarukyRegKod.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví ZarukyRegKod s id " + zarukyRegKodVDatabazi.Id + ", které původně patřilo uživateli s id " + zarukyRegKodVDatabazi.VlastnikId, LogTypAkce.ZměnaVlastnictvíDokladuZRK);
                }
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje ZarukyRegKod s id " + zarukyRegKodVDatabazi.Id + ".", LogTypAkce.EditaceDokladuZRK);
                // Saved after logging; the returned text reflects any changes Páťa made through
                // ref.
                Páťa.UpravZarukyRegKod(ref zarukyRegKod);
                return zarukyRegKod.ToString();
            }
            //ani vlastník, ani nemá oprávnění přepisovat cizí knihy
            else {
                // Logged refusal, then an exception, with nothing saved.
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil upravit ZarukyRegKod s id " + zarukyRegKodVDatabazi.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo upravit tento ZarukyRegKod.");
            }
        }

        /// <summary>
        /// Upraví EUR1.
        /// </summary>
        /// <param name="strEUR1">Serializovaný EUR1, které se má upravit.</param>
        /// <returns>Serializovaný EUR1 upraveného dokladu.</returns>
        public string UpravEUR1(string strEUR1, bool ZměnitVlastnictví, bool ignorovatStavDokladu) {
            // Same three-branch flow as UpravCMR, using the export takeover rights and the EUR1
            // edit action type.
            EUR1 eur1 = EUR1.Parse(Číselníky, strEUR1);
            EUR1 eur1VDatabazi = Páťa.NactiEUR1((int) eur1.Id);
            //vlastněný dokument - libovolná editace povolena
            if (this.oprávněníUživatele.Id == eur1VDatabazi.VlastnikId) {
                // Owner branch: save, then log, then return the serialization of the object as
                // Páťa left it.
                Páťa.UpravEUR1(ref eur1);
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje EUR1 s id " + eur1VDatabazi.Id + ".", LogTypAkce.EditaceEUR1);
                return eur1.ToString();
            }
            //editace dokumentu jiného uživatele - opatrnost...chce-li přebírat vlastnictví, nefunguje odesílání dokumentu info o odesílateli se pak pleteIS
            else if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) != 0 ||
                (eur1VDatabazi.VlastnikPracoviste == oprávněníUživatele.Pracoviště
                && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) != 0)) {
                //přebírá vlastnictví
                if (ZměnitVlastnictví) {
                    // Caller takes ownership before the save so the new owner is persisted with
                    // the edits.
                    eur1.VlastnikId = oprávněníUživatele.Id;
                    eur1.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví EUR1 s id " + eur1VDatabazi.Id + ", které původně patřilo uživateli s id " + eur1VDatabazi.VlastnikId, LogTypAkce.ZměnaVlastnictvíDokladu);
                }
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje EUR1 s id " + eur1VDatabazi.Id + ".", LogTypAkce.EditaceEUR1);
                // Log precedes the save here, unlike the owner branch.
                Páťa.UpravEUR1(ref eur1);
                return eur1.ToString();

            }
            //ani vlastník, ani nemá oprávnění přepisovat cizí knihy
            else {
                // Refusal is logged first so the attempt is kept on record.
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil upravit EUR1 s id " + eur1VDatabazi.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo upravit tento dovoz.");
            }
        }

        /// <summary>
        /// Unlike the other edits, this one first compares the NaposledyUpraveno stamp sent by the
        /// client with the stored one. A mismatch means the stored document changed after the
        /// client read it, and the edit is rejected before any rights check or log entry unless
        /// ignorovatNaposledyUpraveno is set. The result is Páťa's UpravaVysledek rather than
        /// re-serialized text.
        /// </summary>
        public UpravaVysledek UpravTcpVydané(string strTcp, bool ZměnitVlastnictví, bool ignorovatNaposledyUpraveno) {
            TcpVydane tcp = TcpVydane.Parse(Číselníky, strTcp);
            TcpVydane tcpVDatabazi = Páťa.NačtiTcpVydané((int) tcp.Id);
            DatumCas naposledyUpravenoVDatabazi = Páťa.NactiNaposledyUpraveno(TypDokladu.TCPVydanýTranzit, (int) tcp.Id);

            // If the flag is set, the stamps are not compared at all, and the newer stored version
            // is overwritten by the client's copy.
            if (!ignorovatNaposledyUpraveno && tcpVDatabazi.NaposledyUpraveno != tcp.NaposledyUpraveno) {
                throw new ApplicationException("Tcp vydané, který se pokoušíte upravit již nelze uložit.");
            }
            //vlastněný dokument - libovolná editace povolena
            else if (this.oprávněníUživatele.Id == tcpVDatabazi.VlastnikId) {
                // Owner branch saves before logging and returns Páťa's result unchanged.
                UpravaVysledek res = Páťa.UpravTcpVydané(tcp);
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje tranzit vydaný s id " + tcpVDatabazi.Id + ".", LogTypAkce.EditaceDokladuTA);
                return res;

            }
            //editace dokumentu jiného uživatele - opatrnost...chce-li přebírat vlastnictví, nefunguje odesílání dokumentu info o odesílateli se pak pleteIS
            else if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy) != 0 ||
                (tcpVDatabazi.VlastnikPracoviste == oprávněníUživatele.Pracoviště
                && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště) != 0)) {
                //přebírá vlastnictví
                if (ZměnitVlastnictví) {
                    // Ownership is set on the parsed object, so Páťa.UpravTcpVydané saves the new
                    // owner with the edits.
                    tcp.VlastnikId = oprávněníUživatele.Id;
                    tcp.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví tranzitu vydaného s id " + tcpVDatabazi.Id + ", které původně patřilo uživateli s id " + tcpVDatabazi.VlastnikId, LogTypAkce.ZměnaVlastnictvíDokladu);
                }
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje tranzit vydaný s id " + tcpVDatabazi.Id + ".", LogTypAkce.EditaceDokladuTA);
                // In the takeover branch the log entry comes first, then the save, whose result is
                // returned directly.
                return Páťa.UpravTcpVydané(tcp);
            }
            //ani vlastník, ani nemá oprávnění přepisovat cizí knihy
            else {
                // Refusal is logged, then thrown; nothing is saved.
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil upravit tranzit vydaný s id " + tcpVDatabazi.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo upravit tento tranzit.");
            }
        }

        public string UpravTcpPřijaté(string strTcp, bool ZměnitVlastnictví, bool ignorovatStavDokladu) {
            TcpPrijate tcp = TcpPrijate.Parse(Číselníky, strTcp);
            TcpPrijate tcpVDatabazi = Páťa.NačtiTcpPřijaté((int) tcp.Id);
            // Unless ignorovatStavDokladu is set, only the stored states Pořizování, Ukončeno,
            // Zahájení and ShledánoNesrovnalý allow editing. Any other state throws before rights
            // are checked or anything is logged.
            if (!ignorovatStavDokladu && tcpVDatabazi.Stav != TcpPrijateStav.Pořizování && tcpVDatabazi.Stav != TcpPrijateStav.Ukončeno && tcpVDatabazi.Stav != TcpPrijateStav.Zahájení && tcpVDatabazi.Stav != TcpPrijateStav.ShledánoNesrovnalý) {
                throw new ApplicationException("Tranzit, který se pokoušíte upravit není ve stavu 'pořizováno' nebo 'ukončeno'. Nelze ho proto upravit.");
            }
            //vlastněný dokument - libovolná editace povolena
            if (this.oprávněníUživatele.Id == tcpVDatabazi.VlastnikId) {
                // Owner branch: save through ref, then log, then serialize the object as left by
                // Páťa.
                Páťa.UpravTcpPřijaté(ref tcp);
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje tranzit přijatý s id " + tcpVDatabazi.Id + ".", LogTypAkce.EditaceDokladuTA);
                return tcp.ToString();

            }
            //editace dokumentu jiného uživatele - opatrnost...chce-li přebírat vlastnictví, nefunguje odesílání dokumentu info o odesílateli se pak pleteIS
            else if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy) != 0 ||
                (tcpVDatabazi.VlastnikPracoviste == oprávněníUživatele.Pracoviště
                && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště) != 0)) {
                //přebírá vlastnictví
                if (ZměnitVlastnictví) {
                    // Ownership moves to the caller only on request; the previous owner for the
                    // log comes from the stored copy.
                    tcp.VlastnikId = oprávněníUživatele.Id;
                    tcp.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví přijatého tranzitu s id " + tcpVDatabazi.Id + ", které původně patřilo uživateli s id " + tcpVDatabazi.VlastnikId, LogTypAkce.ZměnaVlastnictvíDokladu);
                }
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje tranzit přijatý s id " + tcpVDatabazi.Id + ".", LogTypAkce.EditaceDokladuTA);
                // Log precedes the save in this branch; the return reflects any changes Páťa made
                // through ref.
                Páťa.UpravTcpPřijaté(ref tcp);
                return tcp.ToString();
            }
            //ani vlastník, ani nemá oprávnění přepisovat cizí knihy
            else {
                // Refusal is logged first, then the exception stops the edit.
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil upravit tranzit přijatý s id " + tcpVDatabazi.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo upravit tento tranzit.");
            }
        }

        /// <summary>
        /// State gate first, then the same three-branch rights flow as UpravCMR, using the export
        /// takeover rights and the VysMan action types.
        /// </summary>
        public string UpravVystup(string strVystup, bool ZměnitVlastnictví, bool ignorovatStavDokladu) {
            VystupData vystup = VystupData.Parse(Číselníky, strVystup);
            VystupData vystupVDatabazi = Páťa.NačtiVystup((int) vystup.Id);
            // Unless ignorovatStavDokladu is set, only the stored states Porizovano, Ukončeno,
            // PřipravenNaProdloužení and PřipravenNaSpojení allow editing. Any other state throws
            // before any rights check or log entry.
            if (!ignorovatStavDokladu && vystupVDatabazi.Stav != VystupStav.Porizovano && vystupVDatabazi.Stav != VystupStav.Ukončeno && vystupVDatabazi.Stav != VystupStav.PřipravenNaProdloužení && vystupVDatabazi.Stav != VystupStav.PřipravenNaSpojení) {
                throw new ApplicationException("Výstup nebo manifest není ve stavu povolujícím úpravu .");
            }
            //vlastněný dokument - libovolná editace povolena
            if (this.oprávněníUživatele.Id == vystupVDatabazi.VlastnikId) {
                // Owner branch: save through ref, then log, then return the serialization of the
                // saved object.
                Páťa.UpravVystup(ref vystup);
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje výstup s id " + vystupVDatabazi.Id + ".", LogTypAkce.EditaceVysMan);
                return vystup.ToString();

            }
            //editace dokumentu jiného uživatele - opatrnost...chce-li přebírat vlastnictví, nefunguje odesílání dokumentu info o odesílateli se pak pleteIS
            else if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) != 0 ||
                (vystupVDatabazi.VlastnikPracoviste == oprávněníUživatele.Pracoviště
                && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) != 0)) {
                //přebírá vlastnictví
                if (ZměnitVlastnictví) {
                    // New owner and workplace are written onto the parsed object so the save
                    // persists them.
                    vystup.VlastnikId = oprávněníUživatele.Id;
                    vystup.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví výstupu s id " + vystupVDatabazi.Id + ", které původně patřilo uživateli s id " + vystupVDatabazi.VlastnikId, LogTypAkce.ZměnaVlastnictvíVysMan);
                }
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel upravuje výstup s id " + vystupVDatabazi.Id + ".", LogTypAkce.EditaceVysMan);
                // Log precedes the save here.
                Páťa.UpravVystup(ref vystup);
                return vystup.ToString();
            }
            //ani vlastník, ani nemá oprávnění přepisovat cizí knihy
            else {
                // Refusal is logged, then thrown.
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil upravit výstup s id " + vystupVDatabazi.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo upravit tento tranzit.");
            }
        }

        /// <summary>
        /// Sends a vývoz, then records the outcome on the document and saves it. The owner fields
        /// from the client text are replaced with the stored ones, so both the rights check and the
        /// later ownership takeover rest on the stored owner.
        /// </summary>
        public void OdešliVyvoz(string podepsanáZpráva, string vyvoz) {
            VyvozData data = VyvozData.Parse(Číselníky, vyvoz, false);
            VyvozData vyvozVDatabazi = Páťa.NačtiVyvoz((int) data.Id);
            data.VlastnikId = vyvozVDatabazi.VlastnikId;
            data.VlastnikPracoviste = vyvozVDatabazi.VlastnikPracoviste;

            // The send right is needed in every case, even by the owner; without it the call is
            // logged and refused.
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníVyvoz) == 0) {
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat vývoz s id " + data.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo odeslat tento vývoz.");
            }
            // Refused only when all three hold: the caller is not the owner; the workplace right
            // does not apply, because the workplaces differ or the right is missing; and the
            // company-wide right is missing. Example: a non-owner on the owner's workplace who
            // holds the workplace right passes, as does any holder of the company-wide right.
            if (data.VlastnikId != oprávněníUživatele.Id && (data.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) == 0) && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) == 0) {
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat vývoz vydaný s id " + data.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo odeslat tento vývoz.");
            }
            // Logged before sending; if Páťa.OdešliVyvoz throws, the state, timestamp and
            // ownership updates below are skipped and nothing is saved.
            Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel odesílá vývoz s id " + data.Id + ".", LogTypAkce.ZahajeníOdesíláníElektronickéhoDokladu);
            Páťa.OdešliVyvoz(podepsanáZpráva, data);

            // OsvědčeníEditováno is left as it is: its state, PredchoziStav and DeklaracePodana
            // stay untouched. Every other state is first kept in PredchoziStav.
            if (data.Stav != VyvozStav.OsvědčeníEditováno) {
                data.PredchoziStav = data.Stav;
            }
            // PřipravenNaProdloužení becomes PřipravenNaProdlouženíOdeslán. Any other state except
            // OsvědčeníEditováno becomes Odeslán.
            if (data.Stav == VyvozStav.PřipravenNaProdloužení)
                data.Stav = VyvozStav.PřipravenNaProdlouženíOdeslán;
            else if (data.Stav != VyvozStav.OsvědčeníEditováno)
                data.Stav = VyvozStav.Odeslán;
            // The state has changed by now, but OsvědčeníEditováno is never assigned above, so
            // this test still picks out the same documents as the first one.
            if (data.Stav != VyvozStav.OsvědčeníEditováno) {
                // The submission time is the server's local clock at the moment of sending.
                data.DeklaracePodana = new DatumCas(DateTime.Now);
            }
            // A sender who passed the rights check without being the owner becomes the owner. The
            // log message reads data.VlastnikId before it is overwritten, so it names the previous
            // owner, which PredchoziVlastnikId also keeps.
            if (data.VlastnikId != oprávněníUživatele.Id) {
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví vývozu vydaného s id " + data.Id + ", které původně patřilo uživateli s id " + data.VlastnikId, LogTypAkce.ZměnaVlastnictvíVysMan);
                data.PredchoziVlastnikId = data.VlastnikId;
                data.VlastnikId = oprávněníUživatele.Id;
                data.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }
            // One save persists the new state, previous state, submission time and any ownership
            // change after a successful send.
            Páťa.UpravVyvoz(data);
        }
        /// <summary>
        /// Sends a výstup using the same rights rule as OdešliVyvoz, with the OdesláníVyvozVystup
        /// send right and the export takeover rights. It then requires a non-empty H01, sends,
        /// moves the state, may take ownership and saves.
        /// </summary>
        public void OdešliVystup(string podepsanáZpráva, string vystup) {
            VystupData data = VystupData.Parse(Číselníky, vystup);
            VystupData vystupVDatabazi = Páťa.NačtiVystup((int) data.Id);
            data.VlastnikId = vystupVDatabazi.VlastnikId;
            data.VlastnikPracoviste = vystupVDatabazi.VlastnikPracoviste;

            // The send right is required even for the owner.
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníVyvozVystup) == 0) {
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat výstup s id " + data.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo odeslat tento výstup.");
            }

            // Same three-part refusal rule as OdešliVyvoz: not the owner, no usable workplace
            // right, and no company-wide right.
            if (data.VlastnikId != oprávněníUživatele.Id && (data.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) == 0) && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) == 0) {
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat výstup s id " + data.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdmítnutíEditaceCizíhoDokladu);
                throw new ApplicationException("Nemáte právo odeslat tento výstup.");
            }

            // H01 must be non-null and non-empty. This is checked after the rights checks and
            // before anything is logged or sent, so a failure here leaves no log entry.
            if (data.H01 == null || data.H01.Length == 0) {
                throw new ApplicationException("Nelze odeslat výstup bez MRN nebo ID požadavku.");
            }

            Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel odesílá výstup s id " + data.Id + ".", LogTypAkce.ZahajeníOdesíláníElektronickéhoDokladu);
            // If sending throws, none of the updates below are made or saved.
            Páťa.OdešliVystup(podepsanáZpráva, data);

            //byl odeslán
            data.PredchoziStav = data.Stav;
            // Unlike OdešliVyvoz, PredchoziStav always takes the pre-send state here.
            // PřipravenNaProdloužení becomes ProdloužitZahájen, and every other state becomes
            // Odeslán.
            data.Stav = data.Stav == VystupStav.PřipravenNaProdloužení ? VystupStav.ProdloužitZahájen : VystupStav.Odeslán;
            //možná změna vlastnictví
            if (data.VlastnikId != oprávněníUživatele.Id) {
                // The log is written before VlastnikId is replaced, so it names the previous
                // owner, which PredchoziVlastnikId keeps.
                Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví výstupu s id " + data.Id + ", které původně patřilo uživateli s id " + data.VlastnikId, LogTypAkce.ZměnaVlastnictvíVysMan);
                data.PredchoziVlastnikId = data.VlastnikId;
                data.VlastnikId = oprávněníUživatele.Id;
                data.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }
            // Persists the sent state and any ownership change; data is passed by ref, so Páťa may
            // update it in place.
            Páťa.UpravVystup(ref data);
        }
    }
}
