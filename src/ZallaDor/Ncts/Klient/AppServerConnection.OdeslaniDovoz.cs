/*
 * Server-side handlers that send signed customs messages for several kinds of document and then
 * record the result of each send. Every handler follows the same order. It parses the document
 * text, checks the user's send permission, checks ownership, logs the send and calls the matching
 * Páťa send method. After that it moves the document to a new state, takes over ownership when the
 * sender is not the owner, and passes the changed object to a Páťa update method. The user's Id,
 * workplace and permission flags are read from oprávněníUživatele, and Číselníky is passed to most
 * parsers.
 */
using DatabaseReference;
using ZallaDor.Common;
using ZallaDor.Common.Runtime;
using ZallaDor.PostLine.DataEF;
using ZallaDor.DataTypes;
using ZallaDor.Import;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Dovoz_ZD;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.ReferenceTables;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Vyvoz_V2;
using System;
using System.Runtime.Remoting.Lifetime;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.EORI;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using System.Security.Cryptography;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Ncts.Klient
{
    public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection, ISponsor
    {
        /// <summary>
        /// Sends a VystupEXS. If the send call throws, nothing after it runs, so the state change
        /// and the ownership change are never passed to UpravVystupEXS.
        /// </summary>
        public void OdesliVystupEXS(string podepsanáZpráva, string vystup, string zpravaNazev)
        {
            // Parsing comes before any check because the log messages below need z.Id. A parse
            // failure throws before anything is logged.
            VystupEXS z = VystupEXS.Parse(Číselníky, vystup);

            // Oprávnění is tested as a bit flag. A zero result means the user lacks the
            // OdesláníVyvozVystup bit, so the attempt is logged and rejected before anything is
            // sent.
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníVyvozVystup) == 0)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat VystupEXS s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                throw new ApplicationException("Nemáte právo odeslat tento VystupEXS.");
            }

            // The three nested conditions throw only if all of them hold: the user is not the
            // owner, the user is either on another workplace or lacks OdesláníCizíhoVyvoz, and the
            // user also lacks the company-wide takeover flag. For example, a non-owner on the
            // owner's workplace who holds OdesláníCizíhoVyvoz passes. A non-owner on a different
            // workplace passes only with PřevzetíVlastnictvíVyvozVRámciCeléFirmy.
            if (z.VlastnikId != oprávněníUživatele.Id)
                if (z.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoVyvoz) == 0)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) == 0)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat VystupEXS s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                        throw new ApplicationException("Nemáte právo odeslat tento VystupEXS.");
                    }

            // The send is logged before the send call, so a log entry exists even when
            // Páťa.OdesliVystupEXS then throws.
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá VystupEXS s id " + z.Id + ".", LogTypAkce.OdeslaniVystupEXS);
            Páťa.OdesliVystupEXS(podepsanáZpráva, z, zpravaNazev);

            // The old state is kept in PredchoziStav before it is overwritten, so the prior value
            // stays with the object that is passed to UpravVystupEXS.
            z.PredchoziStav = z.Stav;
            // Only a document in state Prijata becomes OpravenyOdeslany. Every other starting
            // state becomes Odeslany.
            z.Stav = z.Stav == VystupEXSStav.Prijata ? VystupEXSStav.OpravenyOdeslany : VystupEXSStav.Odeslany;

            // A non-owner who got past the checks above becomes the owner. The former owner Id
            // goes to PredchoziVlastnikId, and the sender's workplace replaces VlastnikPracoviste.
            if (z.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví VystupEXS s id " + z.Id + ", které původně patřilo uživateli s id " + z.VlastnikId, LogTypAkce.PrebraniDokladu);
                z.PredchoziVlastnikId = z.VlastnikId;
                z.VlastnikId = oprávněníUživatele.Id;
                z.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }

            // Receives the changed object by ref, after the state and ownership changes have been
            // made.
            Páťa.UpravVystupEXS(ref z);
        }

        /// <summary>
        /// Sends a DovozESD with the same check, log, send and update order as OdesliVystupEXS, but
        /// it uses the import flags OdesláníDovoz, OdesláníCizíhoDovoz and
        /// PřevzetíVlastnictvíDovozVRámciCeléFirmy.
        /// </summary>
        public void OdesliDovozESD(string podepsanáZpráva, string dovozESD, string zpravaNazev)
        {
            DovozESD z = DovozESD.Parse(Číselníky, dovozESD);

            // The import send flag gates this document type. Without it, the attempt is logged and
            // an ApplicationException is thrown.
            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníDovoz) == 0)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovozESD s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                throw new ApplicationException("Nemáte právo odeslat tento vývoz.");
            }

            // A non-owner needs either the same workplace together with OdesláníCizíhoDovoz, or
            // the company-wide import takeover flag. Otherwise the attempt is logged and rejected.
            if (z.VlastnikId != oprávněníUživatele.Id)
                if (z.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoDovoz) == 0)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) == 0)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovozESD vydaný s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                        throw new ApplicationException("Nemáte právo odeslat tento vývoz.");
                    }

            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá dovozESD s id " + z.Id + ".", LogTypAkce.OdeslaniDovozESD);
            Páťa.OdesliDovozESD(podepsanáZpráva, z, zpravaNazev);
            // PredchoziStav is saved right after the send and before the three-way state choice
            // below.
            z.PredchoziStav = z.Stav;

            // The branches are tested in order. OprávněnaAdresaNeAdresát maps to
            // NeopravenoOpravenéOdeláno. Any other state ordered below
            // FyzickéPřijetíVPodmínkáchProtokolu in the enum becomes Odeslano. All remaining
            // states become OdmítnutoPřijato_OdeslanoOpravenéPřijetí. The middle test compares
            // enum values, so it depends on the order in which DovozESDStav declares its members.
            if (z.Stav == DovozESDStav.OprávněnaAdresaNeAdresát)
            {
                z.Stav = DovozESDStav.NeopravenoOpravenéOdeláno;
            }
            else if (z.Stav < DovozESDStav.FyzickéPřijetíVPodmínkáchProtokolu)
            {
                z.Stav = DovozESDStav.Odeslano;
            }
            else
            {
                z.Stav = DovozESDStav.OdmítnutoPřijato_OdeslanoOpravenéPřijetí;
            }

            // DeklaracePodana is set to the local server time on every successful send of a
            // DovozESD, whatever state was chosen above.
            z.DeklaracePodana = new DatumCas(DateTime.Now);

            // Ownership passes to the sender, and the previous owner is kept in
            // PredchoziVlastnikId.
            if (z.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví dovozESD s id " + z.Id + ", které původně patřilo uživateli s id " + z.VlastnikId, LogTypAkce.PrebraniDokladuDovozu);
                z.PredchoziVlastnikId = z.VlastnikId;
                z.VlastnikId = oprávněníUživatele.Id;
                z.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }

            // Passes the changed DovozESD by ref so the new state, the submission time and any new
            // owner are recorded together.
            Páťa.UpravDovozESD(ref z);
        }

        /// <summary>
        /// Handles five document kinds, chosen by typDokladu. Each kind has its own independent if
        /// block, and the blocks are not chained with else. A typDokladu that matches none of them
        /// makes the method return without parsing, checking or sending anything.
        /// </summary>
        public void OdesliDoklad(string podepsanáZpráva, string doklad, string zpravaNazev, TypDokladu typDokladu)
        {
            // The ETD branch checks OdesláníTcpV and the Tcp ownership flags, not the import or
            // export ones.
            if (typDokladu == TypDokladu.ETD)
            {
                // The fully qualified name picks the ETD class inside the ETD namespace. Its Parse
                // takes Číselníky like the other parsers.
                ZallaDor.Ncts.Klient.ETD.ETD e = ZallaDor.Ncts.Klient.ETD.ETD.Parse(Číselníky, doklad);

                if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníTcpV) == 0)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat ETDO s id " + e.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                    throw new ApplicationException("Nemáte právo odeslat tento ETDO.");
                }

                if (e.VlastnikId != oprávněníUživatele.Id)
                    if (e.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoTcp) == 0)
                        if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy) == 0)
                        {
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat ETDO vydaný s id " + e.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                            throw new ApplicationException("Nemáte právo odeslat tento ETDO.");
                        }

                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá ETDO s id " + e.Id + ".", LogTypAkce.OdeslaniETD);
                Páťa.OdesliDoklad(podepsanáZpráva, e, zpravaNazev, TypDokladu.ETD);

                // Only OpravEPřijata moves to OprávněnýETDOdesláno and sets DeklaracePodana.
                // Otherwise the new state depends on zpravaNazev: D_N_ESTO sets ResetVýstupu and
                // D_N_ENES sets PotvrzeníPřevzetí. Any other message name leaves Stav unchanged,
                // so PredchoziStav ends up equal to Stav.
                e.PredchoziStav = e.Stav;
                if (e.Stav == ETD.ETDStav.OpravEPřijata)
                {
                    e.Stav = ETD.ETDStav.OprávněnýETDOdesláno;
                    e.DeklaracePodana = new DatumCas(DateTime.Now);
                }
                else
                {
                    if (zpravaNazev == "D_N_ESTO")
                    {
                        e.Stav = ETD.ETDStav.ResetVýstupu;
                    }
                    else if (zpravaNazev == "D_N_ENES")
                    {
                        e.Stav = ETD.ETDStav.PotvrzeníPřevzetí;
                    }
                }

                // Ownership takeover in this branch is logged with PrebraniDokladDG.
                if (e.VlastnikId != oprávněníUživatele.Id)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví ETDO s id " + e.Id + ", které původně patřilo uživateli s id " + e.VlastnikId, LogTypAkce.PrebraniDokladDG);
                    e.PredchoziVlastnikId = e.VlastnikId;
                    e.VlastnikId = oprávněníUživatele.Id;
                    e.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                }
                // UpravDoklad takes its document as a ref object, so the typed ETD is first
                // assigned to an object variable. The TypDokladu argument matches the type that
                // was parsed.
                object o = e;
                Páťa.UpravDoklad(ref o, TypDokladu.ETD);
            }

            // This branch has the same checks and flags as the ETD branch. It differs only in its
            // log texts, in passing ETDUpr to both Páťa calls, and in its state transitions.
            if (typDokladu == TypDokladu.ETDUpr)
            {
                ZallaDor.Ncts.Klient.ETD.ETD e = ZallaDor.Ncts.Klient.ETD.ETD.Parse(Číselníky, doklad);

                if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníTcpV) == 0)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat ETDU s id " + e.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                    throw new ApplicationException("Nemáte právo odeslat tento ETDU.");
                }

                if (e.VlastnikId != oprávněníUživatele.Id)
                    if (e.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoTcp) == 0)
                        if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíTcpVRámciCeléFirmy) == 0)
                        {
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat ETDU s id " + e.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                            throw new ApplicationException("Nemáte právo odeslat tento ETDU.");
                        }

                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá ETDU s id " + e.Id + ".", LogTypAkce.OdeslaniETD);
                Páťa.OdesliDoklad(podepsanáZpráva, e, zpravaNazev, TypDokladu.ETDUpr);

                e.PredchoziStav = e.Stav;
                // UpravaPřijataVPodmínkáchProtokolu becomes UpravenýETDOdeslán and sets
                // DeklaracePodana. In any other state, only the message name D_I_EVYK changes
                // Stav, to HlášeníZněnáVýstupu. Every other name leaves it unchanged.
                if (e.Stav == ETD.ETDStav.UpravaPřijataVPodmínkáchProtokolu)
                {
                    e.Stav = ETD.ETDStav.UpravenýETDOdeslán;
                    e.DeklaracePodana = new DatumCas(DateTime.Now);
                }
                else
                {
                    if (zpravaNazev == "D_I_EVYK")
                    {
                        e.Stav = ETD.ETDStav.HlášeníZněnáVýstupu;
                    }
                }

                if (e.VlastnikId != oprávněníUživatele.Id)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví ETDU s id " + e.Id + ", které původně patřilo uživateli s id " + e.VlastnikId, LogTypAkce.PrebraniDokladDG);
                    e.PredchoziVlastnikId = e.VlastnikId;
                    e.VlastnikId = oprávněníUživatele.Id;
                    e.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                }
                object o = e;
                Páťa.UpravDoklad(ref o, TypDokladu.ETDUpr);
            }

            // The Manifest branch uses the export flags, the same ones OdesliVystupEXS uses.
            if (typDokladu == TypDokladu.Manifest)
            {
                ZallaDor.Ncts.Klient.Manifest.Manifest o = ZallaDor.Ncts.Klient.Manifest.Manifest.Parse(Číselníky, doklad);

                if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníVyvozVystup) == 0)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat Manifest s id " + o.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                    throw new ApplicationException("Nemáte právo odeslat tento Manifest.");
                }

                if (o.VlastnikId != oprávněníUživatele.Id)
                    if (o.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoVyvoz) == 0)
                        if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) == 0)
                        {
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat Manifest s id " + o.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                            throw new ApplicationException("Nemáte právo odeslat tento Manifest.");
                        }

                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá Manifest s id " + o.Id + ".", LogTypAkce.OdeslaniVystupEXS);
                Páťa.OdesliDoklad(podepsanáZpráva, o, zpravaNazev, TypDokladu.Manifest);

                // The three state tests below are separate if statements, not else-if branches, so
                // more than one can apply. A Pripraven manifest becomes
                // OdeslanProvozovatelemInteligMate and gets DeklaracePodana. PrijatKorektniNahidl
                // and ChybnePrijat become OdeslanOpravenyProvozovatelemInteligMate.
                o.PredchoziStav = o.Stav;
                if (o.Stav == ManifestStav.Pripraven)
                {
                    o.Stav = ManifestStav.OdeslanProvozovatelemInteligMate;
                    o.DeklaracePodana = new DatumCas(DateTime.Now);
                }
                if (o.Stav == ManifestStav.PrijatKorektniNahidl || o.Stav == ManifestStav.ChybnePrijat)
                {
                    o.Stav = ManifestStav.OdeslanOpravenyProvozovatelemInteligMate;
                }

                // This check comes last, so a D_N_ZMANIF message always ends in
                // ZahájenReexportManifestu, replacing any state set just above.
                if(zpravaNazev == "D_N_ZMANIF")
                {
                    o.Stav = ManifestStav.ZahájenReexportManifestu;
                }

                if (o.VlastnikId != oprávněníUživatele.Id)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví Manifest s id " + o.Id + ", které původně patřilo uživateli s id " + o.VlastnikId, LogTypAkce.PrebraniDokladu);
                    o.PredchoziVlastnikId = o.VlastnikId;
                    o.VlastnikId = oprávněníUživatele.Id;
                    o.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                }
                // The object wrapper is named z here only because o already holds the Manifest.
                object z = o;
                Páťa.UpravDoklad(ref z, TypDokladu.Manifest);
            }

            #region DovozZNH

            // The DovozZNH branch uses the import permission flags.
            if(typDokladu == TypDokladu.DovozZNH)
            {
                // DovozZNH.Parse takes only the document text, without Číselníky.
                ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH z = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH.Parse(doklad);

                if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníDovoz) == 0)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat DovozZNH s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                    throw new ApplicationException("Nemáte právo odeslat tento DovozZNH.");
                }

                if (z.VlastnikId != oprávněníUživatele.Id)
                    if (z.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoDovoz) == 0)
                        if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) == 0)
                        {
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat DovozZNH s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                            throw new ApplicationException("Nemáte právo odeslat tento DovozZNH.");
                        }

                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá DovozZNH s id " + z.Id + ".", LogTypAkce.OdeslaniDovozESD);
                Páťa.OdesliDoklad(podepsanáZpráva, z, zpravaNazev, TypDokladu.DovozZNH);
                z.PredchoziStav = z.Stav;

                // Only the two prepared states, ZpravaPřipravena and
                // OdmítnutoPoreseniNovaZprPřipravena, move to Odeslana and get DeklaracePodana. In
                // any other state, the send still happens but the state stays as it was.
                if (z.Stav == DovozZNHStav.ZpravaPřipravena || z.Stav == DovozZNHStav.OdmítnutoPoreseniNovaZprPřipravena)
                {
                    z.Stav = DovozZNHStav.Odeslana;
                    z.DeklaracePodana = new DatumCas(DateTime.Now);
                }

                if (z.VlastnikId != oprávněníUživatele.Id)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozZNH s id " + z.Id + ", které původně patřilo uživateli s id " + z.VlastnikId, LogTypAkce.PrebraniDokladDG);
                    z.PredchoziVlastnikId = z.VlastnikId;
                    z.VlastnikId = oprávněníUživatele.Id;
                    z.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                }
                object m = z;
                Páťa.UpravDoklad(ref m, TypDokladu.DovozZNH);
            }
            #endregion

            #region DovozZD

            // The DovozZD branch follows the same pattern as DovozZNH, with its own state enum.
            if (typDokladu == TypDokladu.DovozZD)
            {
                // This parser also takes only the text, without Číselníky.
                ZallaDor.Ncts.Klient.Dovoz_ZD.DovozZD z = ZallaDor.Ncts.Klient.Dovoz_ZD.DovozZD.Parse(doklad);

                if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníDovoz) == 0)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat DovozZD s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                    throw new ApplicationException("Nemáte právo odeslat tento DovozZD.");
                }

                if (z.VlastnikId != oprávněníUživatele.Id)
                    if (z.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoDovoz) == 0)
                        if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) == 0)
                        {
                            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat DovozZD s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                            throw new ApplicationException("Nemáte právo odeslat tento DovozZD.");
                        }

                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá DovozZD s id " + z.Id + ".", LogTypAkce.OdeslaniDovozESD);
                Páťa.OdesliDoklad(podepsanáZpráva, z, zpravaNazev, TypDokladu.DovozZD);
                z.PredchoziStav = z.Stav;

                // Only Pripraveno moves to Odeslano and sets DeklaracePodana. Other states are
                // left as they are, and PredchoziStav then equals Stav.
                if (z.Stav == DovozZDStav.Pripraveno)
                {
                    z.Stav = DovozZDStav.Odeslano;
                    z.DeklaracePodana = new DatumCas(DateTime.Now);
                }
                
                if (z.VlastnikId != oprávněníUživatele.Id)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozZD s id " + z.Id + ", které původně patřilo uživateli s id " + z.VlastnikId, LogTypAkce.PrebraniDokladDG);
                    z.PredchoziVlastnikId = z.VlastnikId;
                    z.VlastnikId = oprávněníUživatele.Id;
                    z.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                }
                object m = z;
                Páťa.UpravDoklad(ref m, TypDokladu.DovozZD);
            }

            #endregion
        }

        /// <summary>
        /// Sends a DovozSVP with the import permission flags. After a successful send it always
        /// sets a new state and DeklaracePodana.
        /// </summary>
        public void OdesliDovozSVP(string podepsanáZpráva, string dovozSVP, string zpravaNazev)
        {
            DovozSVP z = DovozSVP.Parse(Číselníky, dovozSVP);

            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníDovoz) == 0)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat DovozSVP s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                throw new ApplicationException("Nemáte právo odeslat tento vývoz.");
            }

            if (z.VlastnikId != oprávněníUživatele.Id)
                if (z.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoDovoz) == 0)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) == 0)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat DovozSVP vydaný s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                        throw new ApplicationException("Nemáte právo odeslat tento vývoz.");
                    }

            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá DovozSVP s id " + z.Id + ".", LogTypAkce.OdeslaniDovozESD);
            Páťa.OdesliDovozSVP(podepsanáZpráva, z, zpravaNazev);
            z.PredchoziStav = z.Stav;

            // OpravenaAdresaNeAdresat maps to NeopravenoOpravenéOdesláno and OpravaPříjemce maps
            // to OpravaPříjemceOdesláno. Every other state, including one that was already sent,
            // becomes Odesláno.
            if (z.Stav == DovozSVPStav.OpravenaAdresaNeAdresat)
            {
                z.Stav = DovozSVPStav.NeopravenoOpravenéOdesláno;

            }
            else if (z.Stav == DovozSVPStav.OpravaPříjemce)
            {
                z.Stav = DovozSVPStav.OpravaPříjemceOdesláno;

            }
            else
            {
                z.Stav = DovozSVPStav.Odesláno;
            }

            // Unlike the ZNH and ZD branches, DeklaracePodana is refreshed here on every send, not
            // only from a prepared state.
            z.DeklaracePodana = new DatumCas(DateTime.Now);

            if (z.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví DovozSVP s id " + z.Id + ", které původně patřilo uživateli s id " + z.VlastnikId, LogTypAkce.PrebraniDokladuDovozu);
                z.PredchoziVlastnikId = z.VlastnikId;
                z.VlastnikId = oprávněníUživatele.Id;
                z.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }

            Páťa.UpravDovozSVP(ref z);
        }

        /// <summary>
        /// Sends a DovozSD with the import permission flags. Whether state and submission time are
        /// updated depends on the message name.
        /// </summary>
        public void OdesliDovozSD(string podepsanáZpráva, string dovozSD, string zpravaNazev)
        {
            DovozSD z = DovozSD.Parse(Číselníky, dovozSD);

            if ((oprávněníUživatele.Oprávnění & Oprávnění.OdesláníDovoz) == 0)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovozSD s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                throw new ApplicationException("Nemáte právo odeslat tento vývoz.");
            }

            if (z.VlastnikId != oprávněníUživatele.Id)
                if (z.VlastnikPracoviste != oprávněníUživatele.Pracoviště || (oprávněníUživatele.Oprávnění & Oprávnění.OdesláníCizíhoDovoz) == 0)
                    if ((oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíDovozVRámciCeléFirmy) == 0)
                    {
                        Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil odeslat dovozSD vydaný s id " + z.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.OdeslaniRuzneNemaOpravneni);
                        throw new ApplicationException("Nemáte právo odeslat tento vývoz.");
                    }

            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel odesílá dovozSD s id " + z.Id + ".", LogTypAkce.OdeslaniDovozESD);
            Páťa.OdesliDovozSD(podepsanáZpráva, z, zpravaNazev);
            // A D_I_DATASD message leaves Stav, PredchoziStav and DeklaracePodana untouched. The
            // ownership takeover and UpravDovozSD below still run for it. Any other message moves
            // OpravenaAdresaNeAdresat to NeopravenoOpravenéOdeláno and every other state to
            // Odesláno.
            if (zpravaNazev != "D_I_DATASD")
            {
                z.PredchoziStav = z.Stav;
                if (z.Stav == DovozSDStav.OpravenaAdresaNeAdresat)
                {
                    z.Stav = DovozSDStav.NeopravenoOpravenéOdeláno;
                }
                else
                {
                    z.Stav = DovozSDStav.Odesláno;
                }

                z.DeklaracePodana = new DatumCas(DateTime.Now);
            }

            // Ownership takeover runs outside the message-name test, so it applies to D_I_DATASD
            // as well.
            if (z.VlastnikId != oprávněníUživatele.Id)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel přebírá vlastnictví dovozSD s id " + z.Id + ", které původně patřilo uživateli s id " + z.VlastnikId, LogTypAkce.PrebraniDokladuDovozu);
                z.PredchoziVlastnikId = z.VlastnikId;
                z.VlastnikId = oprávněníUživatele.Id;
                z.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
            }

            // Always called after a successful send, even when only the owner fields have changed
            // or nothing has changed at all.
            Páťa.UpravDovozSD(ref z);
        }
    }
}
