/*
 * Handles a logged-in user's submission of signed customs messages, and for most document types
 * records the result on the stored document. The full handlers first parse the document text with
 * Číselníky. They then check the caller's flags in oprávněníUživatele and the document's
 * ownership, log the attempt through Páťa, and pass the signed message to the matching Páťa send
 * method. Only after that do they set the next state, move ownership to the caller when needed and
 * save the document with a Páťa update call. Every check and the send come before any field
 * changes, so a thrown exception leaves the document as it was. The short handlers near the end
 * only log and forward a message by its reference number.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient
{
    public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection
    {
        /// <summary>
        /// Sends a signed ZarukyDotaz. Only podepsanáZpráva is transmitted. The zarukyDotaz text is
        /// parsed to get the record whose state and owner are updated afterwards.
        /// </summary>
        public void OdesliZarukyDotaz(string podepsanáZpráva, string zarukyDotaz, string zpravaNazev)
        {
            // Parsing comes before the permission check, so a refused attempt can still be logged
            // with the document's Id.
            Zaruky.ZarukyDotaz tcpVydane = Zaruky.ZarukyDotaz.Parse(Číselníky, zarukyDotaz);
            // The test (flags & F) != F needs every bit of F to be set, so a user who holds only
            // some bits of a multi-bit flag is refused. Each refusal is logged as
            // OdeslaniXmlZpravyFail and then thrown as an ApplicationException.
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdeslaniZárukaDotaz) != Oprávnění.OdeslaniZárukaDotaz)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat ZarukyDotaz s id " + tcpVydane.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                throw new ApplicationException("Nemáte právo odeslat tento ZarukyDotaz.");
            }
            // A non-owner may still send if they are at the owner's workplace and hold the
            // workplace takeover flag, or if they hold the company-wide flag. For example, a user
            // at a different workplace with the company-wide flag passes the second test, fails
            // the third and gets no exception.
            if (tcpVydane.VlastnikId != oprávněníUživatele.Id)
                if (tcpVydane.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště) != Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy) != Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat ZarukyDotaz vydaný s id " + tcpVydane.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                        throw new ApplicationException("Nemáte právo odeslat tento ZarukyDotaz.");
                    }
            // This entry is written before the send, so the log shows the attempt even if the send
            // call throws.
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá ZarukyDotaz s id " + tcpVydane.Id + ".", LogTypAkce.OdeslaniXmlZpravy);

            // If this call throws, none of the state, date or owner changes below happen, and
            // UpravZarukyDotaz is never reached.
            Páťa.OdesliZarukyDotaz(podepsanáZpráva, tcpVydane, zpravaNazev);
            // Stav must be copied into PredchoziStav before it is overwritten, so the record keeps
            // the state it was sent from.
            tcpVydane.PredchoziStav = tcpVydane.Stav;

            // The new state is always DotazPřijat, whatever the state was before.
            tcpVydane.Stav = Zaruky.ZarukyDotazStav.DotazPřijat;
            // DeklaracePodana records the server's local time at submission.
            tcpVydane.DeklaracePodana = new ZallaDor.Common.DatumCas(DateTime.Now);
            // Sending someone else's document makes the sender its owner. The checks above have
            // already allowed this.
            if (tcpVydane.VlastnikId != oprávněníUživatele.Id)
            {
                // The message reads VlastnikId before it is reassigned, so it names the previous
                // owner.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví ZarukyDotaz s id " + tcpVydane.Id + ", které původně patřilo uživateli s id " + tcpVydane.VlastnikId, LogTypAkce.OdeslaniXmlZpravyZarukyNaJineVlastnictvi);

                // The former owner is kept in PredchoziVlastnikId. The workplace is moved as well,
                // so later workplace checks compare against the new owner's workplace.
                tcpVydane.PredchoziVlastnikId = tcpVydane.VlastnikId;
                tcpVydane.VlastnikId = (uint)oprávněníUživatele.Id;
                tcpVydane.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }

            // Saves the changed record. Because it is passed by ref, the callee may replace the
            // local variable, which is not read afterwards.
            Páťa.UpravZarukyDotaz(ref tcpVydane);
        }

        /// <summary>
        /// Follows the same flow as OdesliZarukyDotaz for a ZarukyRegKod. It checks the same
        /// OdeslaniZárukaDotaz flag and the same takeover flags.
        /// </summary>
        public void OdesliZarukyRegKod(string podepsanáZpráva, string zarukyRegKod, string zpravaNazev)
        {
            Zaruky.ZarukyRegKod tcpVydane = Zaruky.ZarukyRegKod.Parse(Číselníky, zarukyRegKod);
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdeslaniZárukaDotaz) != Oprávnění.OdeslaniZárukaDotaz)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat ZarukyRegKod s id " + tcpVydane.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                throw new ApplicationException("Nemáte právo odeslat tento ZarukyRegKod.");
            }
            if (tcpVydane.VlastnikId != oprávněníUživatele.Id)
                if (tcpVydane.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště) != Oprávnění.PřevzetíVlastnictvíZárukyVRámciPracoviště)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy) != Oprávnění.PřevzetíVlastnictvíZárukyVRámciCeléFirmy)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat ZarukyRegKod vydaný s id " + tcpVydane.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                        throw new ApplicationException("Nemáte právo odeslat tento ZarukyRegKod.");
                    }
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá ZarukyRegKod s id " + tcpVydane.Id + ".", LogTypAkce.OdeslaniXmlZpravy);

            Páťa.OdesliZarukyRegKod(podepsanáZpráva, tcpVydane, zpravaNazev);
            tcpVydane.PredchoziStav = tcpVydane.Stav;

            // The new state is always DotazPřijat, whatever the current state.
            tcpVydane.Stav = Zaruky.ZarukyRegKodStav.DotazPřijat;
            tcpVydane.DeklaracePodana = new ZallaDor.Common.DatumCas(DateTime.Now);
            if (tcpVydane.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví ZarukyRegKod s id " + tcpVydane.Id + ", které původně patřilo uživateli s id " + tcpVydane.VlastnikId, LogTypAkce.OdeslaniXmlZpravyZarukyNaJineVlastnictvi);

                tcpVydane.PredchoziVlastnikId = tcpVydane.VlastnikId;
                tcpVydane.VlastnikId = (uint)oprávněníUživatele.Id;
                tcpVydane.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }

            // Saves the record by ref, as in the ZarukyDotaz handler.
            Páťa.UpravZarukyRegKod(ref tcpVydane);
        }

        /// <summary>
        /// Sends an import CP. Unlike the guarantee handlers, the next state depends on the current
        /// one. A non-owner outside the workplace rule needs OdesláníCizíhoDovoz rather than a
        /// company-wide takeover flag.
        /// </summary>
        public void OdesliDovozCP(string podepsanáZpráva, string dovozCP, string zpravaNazev)
        {
            Dovoz_CP.DovozCP dovozc = Dovoz_CP.DovozCP.Parse(Číselníky, dovozCP);
            // The base check requires the OdesláníDovoz flag, which the ZV and SO handlers below
            // also use.
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníDovoz) != Oprávnění.OdesláníDovoz)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovozCP s id " + dovozc.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                throw new ApplicationException("Nemáte právo odeslat tento dovozCP.");
            }
            if (dovozc.VlastnikId != oprávněníUživatele.Id)
                if (dovozc.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště) != Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoDovoz) != Oprávnění.OdesláníCizíhoDovoz)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovozCP vydaný s id " + dovozc.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                        throw new ApplicationException("Nemáte právo odeslat tento dovozCP.");
                    }
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá dovozCP s id " + dovozc.Id + ".", LogTypAkce.OdesanixmlDovoz_CP);
            // This call must succeed before any state change below is made.
            Páťa.OdesliDovozCP(podepsanáZpráva, dovozc, zpravaNazev);
            // When the document is already DovozCPPropuštěn, PredchoziStav is left as it was
            // rather than set to the released state.
            if (dovozc.Stav != Dovoz_CP.DovozCPStav.DovozCPPropuštěn)
                dovozc.PredchoziStav = dovozc.Stav;

            // An else-if chain picks exactly one transition, based on the current state, so each
            // send advances the document by at most one step. For example, PovinnyVysledekKontrol
            // moves to VysledekKontrolPotvrzen and does not go on to VysledekKontrolOdeslan in the
            // same call. Only the first two branches stamp DeklaracePodana. GARNemaPovoleni
            // becomes DovozPřijat with the current time, while PovoleniXML becomes
            // AktualizaceOdeslaZnH and keeps its old date. Any state not listed stays as it is,
            // but the document is still sent and saved.
            if (dovozc.Stav == Dovoz_CP.DovozCPStav.UvolněníPřijato) { dovozc.Stav = Dovoz_CP.DovozCPStav.UvolněníPotvrzeno; dovozc.DeklaracePodana = new ZallaDor.Common.DatumCas(DateTime.Now); }
            else if (dovozc.Stav == Dovoz_CP.DovozCPStav.GARNemaPovoleni) { dovozc.Stav = Dovoz_CP.DovozCPStav.DovozPřijat; dovozc.DeklaracePodana = new ZallaDor.Common.DatumCas(DateTime.Now); }
            else if (dovozc.Stav == Dovoz_CP.DovozCPStav.PovinnyVysledekKontrol) dovozc.Stav = Dovoz_CP.DovozCPStav.VysledekKontrolPotvrzen;
            else if (dovozc.Stav == Dovoz_CP.DovozCPStav.PovoleniVydano || dovozc.Stav == Dovoz_CP.DovozCPStav.PovoleniXML) dovozc.Stav = Dovoz_CP.DovozCPStav.AktualizaceOdeslaZnH;
            else if (dovozc.Stav == Dovoz_CP.DovozCPStav.UvolněníPřijato) dovozc.Stav = Dovoz_CP.DovozCPStav.UvolněníPotvrzeno;
            else if (dovozc.Stav == Dovoz_CP.DovozCPStav.OdbavovaniDovolene) dovozc.Stav = Dovoz_CP.DovozCPStav.Celnikem;
            else if (dovozc.Stav == Dovoz_CP.DovozCPStav.VysledekKontrolPotvrzen) dovozc.Stav = Dovoz_CP.DovozCPStav.VysledekKontrolOdeslan;
            else if (dovozc.Stav == Dovoz_CP.DovozCPStav.RozhodnutoODovozu) dovozc.Stav = Dovoz_CP.DovozCPStav.DovozPřijat;
            // Ownership moves to the sender exactly as in the guarantee handlers. The log type is
            // the import variant.
            if (dovozc.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví dovozCP s id " + dovozc.Id + ", které původně patřilo uživateli s id " + dovozc.VlastnikId, LogTypAkce.OdeslaniXmlZpravyDovozNaJineVlastnictvi);

                dovozc.PredchoziVlastnikId = dovozc.VlastnikId;
                dovozc.VlastnikId = (uint)oprávněníUživatele.Id;
                dovozc.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }

            // Saves the import record. This call passes the object without ref, unlike the ZV and
            // SO variants.
            Páťa.UpravDovozCP(dovozc);
        }

        /// <summary>
        /// Passes the Intrastat message straight to Páťa with its file name. Nothing is parsed,
        /// checked or logged here.
        /// </summary>
        public void OdesliIntrastat(string zprava, string fileName)
        {
            Páťa.OdesliIntrastat(zprava, fileName);
        }


        /// <summary>
        /// Sends an import ZV with the same permission and ownership rules as OdesliDovozCP.
        /// </summary>
        public void OdesliDovozZV(string podepsanáZpráva, string dovozZV, string zpravaNazev)
        {
            Dovoz_ZV.DovozZV dovozc = Dovoz_ZV.DovozZV.Parse(Číselníky, dovozZV);
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníDovoz) != Oprávnění.OdesláníDovoz)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovozZV s id " + dovozc.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                throw new ApplicationException("Nemáte právo odeslat tento dovoz ZV.");
            }
            if (dovozc.VlastnikId != oprávněníUživatele.Id)
                if (dovozc.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště) != Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoDovoz) != Oprávnění.OdesláníCizíhoDovoz)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovoz ZV s id " + dovozc.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                        throw new ApplicationException("Nemáte právo odeslat tento dovoz ZV.");
                    }
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá dovoz ZV s id " + dovozc.Id + ".", LogTypAkce.OdesanixmlDovoz_CP);
            Páťa.OdesliDovozZV(podepsanáZpráva, dovozc, zpravaNazev);
            // Unlike the CP handler, PredchoziStav is always overwritten, whatever the current
            // state.
            dovozc.PredchoziStav = dovozc.Stav;
            // Only two states move on. Odeslán becomes UvolněníPřijato and gets a submission time.
            // NutnáAktualizace becomes AktualizaceOdeslaZnH with its date unchanged. Any other
            // state is saved as it is.
            if (dovozc.Stav == Dovoz_ZV.DovozZVStav.Odeslán) { dovozc.Stav = Dovoz_ZV.DovozZVStav.UvolněníPřijato; dovozc.DeklaracePodana = new ZallaDor.Common.DatumCas(DateTime.Now); }
            else if (dovozc.Stav == Dovoz_ZV.DovozZVStav.NutnáAktualizace) { dovozc.Stav = Dovoz_ZV.DovozZVStav.AktualizaceOdeslaZnH; }

            if (dovozc.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví dovozZV s id " + dovozc.Id + ", které původně patřilo uživateli s id " + dovozc.VlastnikId, LogTypAkce.OdeslaniXmlZpravyDovozNaJineVlastnictvi);

                dovozc.PredchoziVlastnikId = dovozc.VlastnikId;
                dovozc.VlastnikId = (uint)oprávněníUživatele.Id;
                dovozc.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }
            // Saves by ref after any ownership change, so the stored owner is the sender.
            Páťa.UpravDovozZV(ref dovozc);
        }

        /// <summary>
        /// Sends an import SO with the same permission and ownership rules as the other import
        /// handlers.
        /// </summary>
        public void OdesliDovozSO(string podepsanáZpráva, string dovozSO, string zpravaNazev)
        {
            Dovoz_SO.DovozSO dovozc = Dovoz_SO.DovozSO.Parse(Číselníky, dovozSO);
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníDovoz) != Oprávnění.OdesláníDovoz)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovozSO s id " + dovozc.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                throw new ApplicationException("Nemáte právo odeslat tento dovoz SO.");
            }
            if (dovozc.VlastnikId != oprávněníUživatele.Id)
                if (dovozc.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště) != Oprávnění.PřevzetíVlastnictvíDovozVRámciPracoviště)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoDovoz) != Oprávnění.OdesláníCizíhoDovoz)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovoz SO s id " + dovozc.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                        throw new ApplicationException("Nemáte právo odeslat tento dovoz SO.");
                    }
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá dovoz SO s id " + dovozc.Id + ".", LogTypAkce.OdesanixmlDovoz_CP);
            Páťa.OdesliDovozSO(podepsanáZpráva, dovozc, zpravaNazev);
            // PredchoziStav is set before the transition. If no transition applies, it ends up
            // equal to Stav.
            dovozc.PredchoziStav = dovozc.Stav;

            // Odeslán is the only state that changes here. It becomes UvolněníPríjato's
            // counterpart UvolněníPřijato and is stamped with the current time.
            if (dovozc.Stav == Dovoz_SO.DovozSOStav.Odeslán) { dovozc.Stav = Dovoz_SO.DovozSOStav.UvolněníPřijato; dovozc.DeklaracePodana = new ZallaDor.Common.DatumCas(DateTime.Now); }

            if (dovozc.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví dovozSO s id " + dovozc.Id + ", které původně patřilo uživateli s id " + dovozc.VlastnikId, LogTypAkce.OdeslaniXmlZpravyDovozNaJineVlastnictvi);

                dovozc.PredchoziVlastnikId = dovozc.VlastnikId;
                dovozc.VlastnikId = (uint)oprávněníUživatele.Id;
                dovozc.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }
            Páťa.UpravDovozSO(ref dovozc);
        }

        /// <summary>
        /// Sends an issued transit. The OdesláníTcpP flag is required. For another user's document,
        /// the caller also needs the workplace takeover flag at the same workplace, or
        /// OdesláníCizíhoTcp.
        /// </summary>
        public void OdešliTcpVydané(string podepsanáZpráva, string tcp, string zpravaNazev)
        {
            Tcp.TcpVydane tcpVydane = Tcp.TcpVydane.Parse(Číselníky, tcp);
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníTcpP) != Oprávnění.OdesláníTcpP)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat tranzit vydaný s id " + tcpVydane.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                throw new ApplicationException("Nemáte právo odeslat tento tranzit.");
            }
            if (tcpVydane.VlastnikId != oprávněníUživatele.Id)
                if (tcpVydane.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště) != Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoTcp) != Oprávnění.OdesláníCizíhoTcp)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat tranzit vydaný s id " + tcpVydane.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                        throw new ApplicationException("Nemáte právo odeslat tento tranzit.");
                    }
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá tranzit vydaný s id " + tcpVydane.Id + ".", LogTypAkce.OdeslaniXmlZpravyTranzit);
            // Passes the parsed record and the message name, together with the signed message, to
            // the matching Páťa method.
            Páťa.OdešliTcpVydané(podepsanáZpráva, tcpVydane, zpravaNazev);
            tcpVydane.PredchoziStav = tcpVydane.Stav;

            // The next state is derived from the state just saved in PredchoziStav.
            // ProhlášeníPotvrzeno leads to DotazPřijat, and every other state leads to TcpPřijato,
            // subject to the override below.
            tcpVydane.Stav = tcpVydane.PredchoziStav == Tcp.TcpVydaneStav.ProhlášeníPotvrzeno ? Tcp.TcpVydaneStav.DotazPřijat : Tcp.TcpVydaneStav.TcpPřijato;
            // This override must run after the line above. From RozporVydany, that line first
            // picks TcpPřijato, and this branch then replaces it with RozporPřijat.
            if (tcpVydane.PredchoziStav == Tcp.TcpVydaneStav.RozporVydany)
                tcpVydane.Stav = Tcp.TcpVydaneStav.RozporPřijat;
            // Unlike the import handlers, every successful send here stamps the submission time.
            tcpVydane.DeklaracePodana = new ZallaDor.Common.DatumCas(DateTime.Now);
            if (tcpVydane.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví tranzitu vydaného s id " + tcpVydane.Id + ", které původně patřilo uživateli s id " + tcpVydane.VlastnikId, LogTypAkce.OdeslaniXmlZpravyNaJineVlastnictvi);

                tcpVydane.PredchoziVlastnikId = tcpVydane.VlastnikId;
                tcpVydane.VlastnikId = (uint)oprávněníUživatele.Id;
                tcpVydane.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }

            // Saves the transit record without ref.
            Páťa.UpravTcpVydané(tcpVydane);
        }

        /// <summary>
        /// The short handlers log first and then forward. dokladId appears only in the log text and
        /// lrn identifies the message. No document is parsed, checked or updated in these methods.
        /// </summary>
        public void OdešliDovozDU(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, string.Format("Uživatel odeslal Dovoz DU ({0}) s id {1}", zpravaNazev, dokladId), LogTypAkce.OdeslaniXmlZpravyDovoz_DU);
            // DovozDU, DDovozZNH, DDovozCP and DovozPN all go through the same OdesliXmlZprávu
            // call. They differ only in the log text and log type.
            Páťa.OdesliXmlZprávu(podepsanáZpráva, lrn, zpravaNazev);
        }

        public void OdešliDDovozZNH(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, string.Format("Uživatel odeslal DDovozZNH ({0}) s id {1}", zpravaNazev, dokladId), LogTypAkce.OdeslaniXmlZpravyDDovoz_ZNH);
            Páťa.OdesliXmlZprávu(podepsanáZpráva, lrn, zpravaNazev);
        }

        public void OdešliDDovozCP(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, string.Format("Uživatel odeslal DDovozCP ({0}) s id {1}", zpravaNazev, dokladId), LogTypAkce.OdeslaniXmlZpravyDDovoz_CP);
            Páťa.OdesliXmlZprávu(podepsanáZpráva, lrn, zpravaNazev);
        }

        public void OdešliDovozPN(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, string.Format("Uživatel odeslal Dovoz PN ({0}) s id {1}", zpravaNazev, dokladId), LogTypAkce.OdeslaniXmlZpravyDovoz_PN);
            Páťa.OdesliXmlZprávu(podepsanáZpráva, lrn, zpravaNazev);
        }

        /// <summary>
        /// From here on, each message kind has its own Páťa send method rather than the shared
        /// OdesliXmlZprávu.
        /// </summary>
        public void OdešliTcpV(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá TcpV s id " + dokladId + ".", LogTypAkce.OdeslaniXmlZpravyTcpV);
            Páťa.OdešliTcpV(podepsanáZpráva, lrn, zpravaNazev);
        }

        /// <summary>
        /// This handler forwards an mrn as the reference instead of an lrn.
        /// </summary>
        public void OdešliTcpP(string podepsanáZpráva, int dokladId, string mrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá TcpP s id " + dokladId + ".", LogTypAkce.OdeslaniXmlZpravyTcpP);
            Páťa.OdešliTcpP(podepsanáZpráva, mrn, zpravaNazev);
        }

        public void OdešliTETDO(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá TETDO s id " + dokladId + ".", LogTypAkce.OdeslaniXmlZpravyTETDO);
            Páťa.OdešliTETDO(podepsanáZpráva, lrn, zpravaNazev);
        }

        public void OdešliTETDU(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá TETDu s id " + dokladId + ".", LogTypAkce.OdeslaniXmlZpravyTETDU);
            Páťa.OdešliTETDU(podepsanáZpráva, lrn, zpravaNazev);
        }

        public void OdešliVVystup(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá Výstup s id " + dokladId + ".", LogTypAkce.OdeslaniXmlZpravyVystup);
            Páťa.OdešliVVystup(podepsanáZpráva, lrn, zpravaNazev);
        }

        public void OdešliVVyvoz(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá Vývoz s id " + dokladId + ".", LogTypAkce.OdeslaniXmlZpravyVyvoz);
            Páťa.OdešliVVyvoz(podepsanáZpráva, lrn, zpravaNazev);
        }

        public void OdešliVManifest(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            // Manifest and EXS are logged with the general OdeslaniXmlZpravy type rather than a
            // type of their own.
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá Manifest s id " + dokladId + ".", LogTypAkce.OdeslaniXmlZpravy);
            Páťa.OdešliVManifest(podepsanáZpráva, lrn, zpravaNazev);
        }

        public void OdešliVExs(string podepsanáZpráva, int dokladId, string lrn, string zpravaNazev)
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá Výstup EXS s id " + dokladId + ".", LogTypAkce.OdeslaniXmlZpravy);
            Páťa.OdešliVExs(podepsanáZpráva, lrn, zpravaNazev);
        }

        /// <summary>
        /// Sends a received transit. It takes no message name, and it requires OdesláníTcpV rather
        /// than OdesláníTcpP.
        /// </summary>
        public void OdešliTcpPřijaté(string podepsanáZpráva, string tcp)
        {
            Tcp.TcpPrijate tcpVydane = Tcp.TcpPrijate.Parse(Číselníky, tcp);
        
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníTcpV) != Oprávnění.OdesláníTcpV)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat tranzit přijatý s id " + tcpVydane.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                throw new ApplicationException("Nemáte právo odeslat tento tranzit.");
            }
            // The ownership rule is the same as for an issued transit, using the Tcp takeover
            // flags.
            if (tcpVydane.VlastnikId != oprávněníUživatele.Id)
                if (tcpVydane.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště) != Oprávnění.PřevzetíVlastnictvíTcpVRámciPracoviště)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoTcp) != Oprávnění.OdesláníCizíhoTcp)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat tranzit přijatý s id " + tcpVydane.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniXmlZpravyFail);
                        throw new ApplicationException("Nemáte právo odeslat tento tranzit.");
                    }
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá tranzit přijatý s id " + tcpVydane.Id + ".", LogTypAkce.OdeslaniXmlZpravyTranzit);
            // Only the signed message and the parsed record are passed on. Unlike the other full
            // handlers, no message name is forwarded.
            Páťa.OdešliTcpPřijaté(podepsanáZpráva, tcpVydane);
            tcpVydane.PredchoziStav = tcpVydane.Stav;

            // The state is always set to TcpPřijato, and unlike the issued transit, no submission
            // date is stamped.
            tcpVydane.Stav = Tcp.TcpPrijateStav.TcpPřijato;
            if (tcpVydane.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví tranzitu přijatého s id " + tcpVydane.Id + ", které původně patřilo uživateli s id " + tcpVydane.VlastnikId, LogTypAkce.OdeslaniXmlZpravyNaJineVlastnictvi);

                tcpVydane.PredchoziVlastnikId = tcpVydane.VlastnikId;
                tcpVydane.VlastnikId = (uint)oprávněníUživatele.Id;
                tcpVydane.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }

            // Saves the received transit by ref, after any ownership transfer.
            Páťa.UpravTcpPřijaté(ref tcpVydane);
        }
    }
}
