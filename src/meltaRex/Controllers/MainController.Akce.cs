/*
 * Routes list-refresh events from Páťa to this controller's handlers through one EventWrapper per
 * event, turns a chosen menu action into a call on the current module's controller, and exposes
 * the database reference and a lazily created shared MainController. BindEvents creates every
 * wrapper first. Unless the AutomaticRefresh app setting turns it off, it then subscribes each
 * wrapper's OnForwardEvent to the matching Páťa event, and last it attaches the Páťa_* handlers to
 * each wrapper's ForwardEvent. DoAkce reads ModulyController.aktualniTypModulu to pick the module
 * both before and after the action, so an action that changes the current module type changes
 * which module gets its toolbar reset.
 */
using System;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Base.DS;
using meltaRex.UserControls.Moduly;
using meltaRex.Base.Enums;
using ZallaDor.Framework.Win;
using meltaRex.UserControls.Moduly.Tranzit;
using ProcessController;
using ZallaDor.Framework;
using System.Configuration;

namespace meltaRex.Controllers
{
    public partial class MainController
    {
        #region Automaticka aktualizace

        /// <summary>
        /// Connects Páťa's events to the handlers in three passes, and the order matters. Wrappers
        /// must exist before either subscription pass uses them, because both passes bind to
        /// wrapper instances. Each call creates new wrapper objects and nothing here unsubscribes
        /// earlier ones, so this is meant to run once per controller.
        /// </summary>
        public void BindEvents()
        {
            // All wrappers are created unconditionally, even when automatic refresh is off. The
            // handler pass below then still has a non-null wrapper to attach to.
            SeznamZprávInvalidWrapper = new EventWrapper();
            TcpVydanéSeznamInvalidWrapper = new EventWrapper();
            VyvozSeznamInvalidWrapper = new EventWrapper();
            VystupSeznamInvalidWrapper = new EventWrapper();
            TcpPřijatéSeznamInvalidWrapper = new EventWrapper();
            TcpVListInvalidWrapper = new EventWrapper();
            TcpPListInvalidWrapper = new EventWrapper();
            VVyvozListInvalidWrapper = new EventWrapper();
            VVystupListInvalidWrapper = new EventWrapper();
            TETDOListInvalidWrapper = new EventWrapper();
            TETDUListInvalidWrapper = new EventWrapper();
            VExsListInvalidWrapper = new EventWrapper();
            VManifestListInvalidWrapper = new EventWrapper();
            DovozESDSeznamInvalidWrapper = new EventWrapper();
            DokladSeznamInvalidWrapper = new EventWrapper();
            DovozSVPSeznamInvalidWrapper = new EventWrapper();
            DovozSDSeznamInvalidWrapper = new EventWrapper();
            DovozCPSeznamInvalidWrapper = new EventWrapper();
            DovozPNListInvalidWrapper = new EventWrapper();
            DovozDUListInvalidWrapper = new EventWrapper();
            DDovozZNHListInvalidWrapper = new EventWrapper();
            DDovozCPListInvalidWrapper = new EventWrapper();
            CmrSeznamInvalidWrapper = new EventWrapper();
            ZarukyDotazSeznamInvalidWrapper = new EventWrapper();
            // DocumentToAutoSendWrapper follows the same pattern as the list wrappers, but the
            // event it carries is DocumentToAutoSend, not a list-invalid event.
            DocumentToAutoSendWrapper = new EventWrapper();
            ZarukyRegKodSeznamInvalidWrapper = new EventWrapper();
            // This field is spelled Eur1, while the Páťa event it is hooked to is spelled
            // EUR1SeznamInvalid; the handler pass uses Páťa_Eur1SeznamInvalid.
            Eur1SeznamInvalidWrapper = new EventWrapper();
            VystupEXSSeznamInvalidWrapper = new EventWrapper();
            IntrastatSeznamInvalidWrapper = new EventWrapper();

            // Automatic refresh is on unless the setting is present and equals "false" ignoring
            // case. A missing key (null) turns it on, "False" or "FALSE" turns it off, and any
            // other text such as "no" or "0" leaves it on, because only the exact word is compared
            // after ToLower.
            if (System.Configuration.ConfigurationSettings.AppSettings["AutomaticRefresh"] == null ||
                System.Configuration.ConfigurationSettings.AppSettings["AutomaticRefresh"].ToLower() != "false")
            {
                // Only inside this branch do Páťa's events reach the wrappers. With the setting
                // off, the wrappers and handlers below are still wired, but Páťa raises nothing
                // into them.
                Páťa.SeznamZprávInvalid += new EventHandler(SeznamZprávInvalidWrapper.OnForwardEvent);
                Páťa.TcpPřijatéSeznamInvalid += new EventHandler(TcpPřijatéSeznamInvalidWrapper.OnForwardEvent);
                Páťa.TcpVydanéSeznamInvalid += new EventHandler(TcpVydanéSeznamInvalidWrapper.OnForwardEvent);
                Páťa.TcpVListInvalid += new EventHandler(TcpVListInvalidWrapper.OnForwardEvent);
                Páťa.TcpPListInvalid += new EventHandler(TcpPListInvalidWrapper.OnForwardEvent);
                Páťa.VVyvozListInvalid += new EventHandler(VVyvozListInvalidWrapper.OnForwardEvent);
                Páťa.VVystupListInvalid += new EventHandler(VVystupListInvalidWrapper.OnForwardEvent);
                Páťa.TETDOListInvalid += new EventHandler(TETDOListInvalidWrapper.OnForwardEvent);
                Páťa.TETDUListInvalid += new EventHandler(TETDUListInvalidWrapper.OnForwardEvent);
                Páťa.VExsListInvalid += new EventHandler(VExsListInvalidWrapper.OnForwardEvent);
                Páťa.VManifestListInvalid += new EventHandler(VManifestListInvalidWrapper.OnForwardEvent);
                Páťa.VyvozSeznamInvalid += new EventHandler(VyvozSeznamInvalidWrapper.OnForwardEvent);
                Páťa.VystupSeznamInvalid += new EventHandler(VystupSeznamInvalidWrapper.OnForwardEvent);
                Páťa.DovozESDSeznamInvalid += new EventHandler(DovozESDSeznamInvalidWrapper.OnForwardEvent);
                Páťa.DokladSeznamInvalid += new EventHandler(DokladSeznamInvalidWrapper.OnForwardEvent);
                Páťa.DovozSVPSeznamInvalid += new EventHandler(DovozSVPSeznamInvalidWrapper.OnForwardEvent);
                Páťa.DovozSDSeznamInvalid += new EventHandler(DovozSDSeznamInvalidWrapper.OnForwardEvent);
                Páťa.DovozCPSeznamInvalid += new EventHandler(DovozCPSeznamInvalidWrapper.OnForwardEvent);
                Páťa.DovozPNListInvalid += new EventHandler(DovozPNListInvalidWrapper.OnForwardEvent);
                Páťa.DovozDUListInvalid += new EventHandler(DovozDUListInvalidWrapper.OnForwardEvent);
                Páťa.DDovozZNHListInvalid += new EventHandler(DDovozZNHListInvalidWrapper.OnForwardEvent);
                Páťa.DDovozCPListInvalid += new EventHandler(DDovozCPListInvalidWrapper.OnForwardEvent);
                Páťa.CmrSeznamInvalid += new EventHandler(CmrSeznamInvalidWrapper.OnForwardEvent);
                Páťa.ZarukyDotazSeznamInvalid += new EventHandler(ZarukyDotazSeznamInvalidWrapper.OnForwardEvent);
                Páťa.DocumentToAutoSend += new EventHandler(DocumentToAutoSendWrapper.OnForwardEvent);
                Páťa.ZarukyRegKodSeznamInvalid += new EventHandler(ZarukyRegKodSeznamInvalidWrapper.OnForwardEvent);
                // The EUR1 event from Páťa feeds the wrapper named Eur1; the handler on the
                // wrapper side is Páťa_Eur1SeznamInvalid.
                Páťa.EUR1SeznamInvalid += new EventHandler(Eur1SeznamInvalidWrapper.OnForwardEvent);
                Páťa.VystupEXSSeznamInvalid += new EventHandler(VystupEXSSeznamInvalidWrapper.OnForwardEvent);
                Páťa.IntrastatSeznamInvalid += new EventHandler(IntrastatSeznamInvalidWrapper.OnForwardEvent);
            }
            // This pass runs outside the configuration check, so every wrapper always has its
            // handler. The handlers receive whatever the wrapper raises through ForwardEvent,
            // typed as ForwardEventHandler rather than the EventHandler used on the Páťa side.
            SeznamZprávInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_SeznamZprávInvalid);
            TcpPřijatéSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_TcpPřijatéSeznamInvalid);
            TcpPListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_TcpPListInvalid);
            VVyvozListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_VVyvozListInvalid);
            VVystupListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_VVystupListInvalid);
            TETDOListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_TETDOListInvalid);
            TETDUListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_TETDUListInvalid);
            VExsListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_VExsListInvalid);
            VManifestListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_VManifestListInvalid);
            TcpVydanéSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_TcpVydanéSeznamInvalid);
            TcpVListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_TcpVListInvalid);
            VyvozSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_VyvozSeznamInvalid);
            VystupSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_VystupSeznamInvalid);
            DovozESDSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DovozESDSeznamInvalid);
            DokladSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DokladSeznamInvalid);
            DovozSVPSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DovozSVPSeznamInvalid);
            DovozSDSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DovozSDSeznamInvalid);
            DovozCPSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DovozCPSeznamInvalid);
            DovozPNListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DovozPNListInvalid);
            DovozDUListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DovozDUListInvalid);
            DDovozZNHListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DDovozZNHListInvalid);
            DDovozCPListInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DDovozCPListInvalid);
            CmrSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_CmrSeznamInvalid);
            ZarukyDotazSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_ZarukyDotazSeznamInvalid);
            // The auto-send wrapper gets its handler here in the same pass as the list wrappers,
            // so it depends on the same AutomaticRefresh setting for receiving Páťa's
            // DocumentToAutoSend.
            DocumentToAutoSendWrapper.ForwardEvent += new ForwardEventHandler(Páťa_DocumentToAutoSend);
            ZarukyRegKodSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_ZarukyRegKodSeznamInvalid);
            Eur1SeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_Eur1SeznamInvalid);
            VystupEXSSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_VystupEXSSeznamInvalid);
            IntrastatSeznamInvalidWrapper.ForwardEvent += new ForwardEventHandler(Páťa_IntrastatSeznamInvalid);

        }

        #endregion // Automaticka aktualizace

        #region Akce

        /// <summary>
        /// Runs one menu action on the module that is current at call time. It logs a "Pred" entry,
        /// moves focus to the module's grid, calls the matching IModulController method, and
        /// fetches the current module again. It then calls NastavOvládacíLištu(false) on it and
        /// logs a "Po" entry. No try/finally is used, so if the action throws, the "Po" entry and
        /// the toolbar call are both skipped.
        /// </summary>
        public void DoAkce(MoznostiEnum typAkce)
        {
            // The log text joins the action name and the current module type. For example, Odeslat
            // on a module type X gives "Odeslat - X - DoAkce Pred", and this can be matched
            // against the later "Po" entry.
            ProcessInfoFile.AppendValueToFile(new ProcessValue("JALVENIX - MainController", typAkce.ToString() + " - " + ModulyController.aktualniTypModulu.ToString() + " - DoAkce Pred"));
            // The returned module is dereferenced with no null check, so this relies on GetModul
            // yielding a module for aktualniTypModulu.
            XucBaseModul modul = ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true);
            // Grid takes precedence. GridM gets focus only when Grid is null, and if both are
            // null, focus is left where it was and the action still runs.
            if( modul.Grid != null )
            {
                modul.Grid.Focus();
            }
            else
            {
                if( modul.GridM != null )
                {
                    modul.GridM.Focus();
                }
            }

            // Every action below goes through this interface, so the module's own controller
            // decides what each action does for that module.
            IModulController ctrl = modul.GetModulController;

            // Each enum value maps to one IModulController method, mostly named "On" plus the
            // value name. A value with no case here falls to the default branch and throws, so a
            // new MoznostiEnum member needs both a case here and a method on IModulController.
            switch (typAkce)
            {
                case MoznostiEnum.ObnovitSmazany:
                    ctrl.OnObnovitSmazany(); break;
                // NovySpolecnyTranzit is mapped to the plain OnNovy, not to a method carrying its
                // own name.
                case MoznostiEnum.NovySpolecnyTranzit:
                    ctrl.OnNovy(); break;
                case MoznostiEnum.NovyManifest:
                    ctrl.OnNovyManifest(); break;
                case MoznostiEnum.Upravit:
                    ctrl.OnUpravit(); break;
                case MoznostiEnum.Opravit:
                    ctrl.OnOpravit(); break;
                case MoznostiEnum.Kopirovat:
                    ctrl.OnKopirovat(); break;
                case MoznostiEnum.Smazat:
                    ctrl.OnSmazat(); break;
                case MoznostiEnum.Odeslat:
                    ctrl.OnOdeslat(); break;
                case MoznostiEnum.OznameniOPredlozeniZbozi:
                    ctrl.OnOznameniOPredlozeniZbozi(); break;
                case MoznostiEnum.OdpovedNaVyzvu:
                    ctrl.OnOdpovedNaVyzvu(); break;
                case MoznostiEnum.PotvrzeniVymeru:
                    ctrl.OnPotvrzeniVymeru(); break;
                case MoznostiEnum.PotvrzeniOdletu: 
                    ctrl.OnPotvrzeniOdletu(); break;
                case MoznostiEnum.ReseniNesrovnalosti: 
                    ctrl.OnReseniNesrovnalosti(); break;
                case MoznostiEnum.OvereniSP:
                    ctrl.OnOvereniSP(); break;
                case MoznostiEnum.Storno:
                    ctrl.OnStorno(); break;
                case MoznostiEnum.PosledniZprava:
                    ctrl.OnPosledniZprava(); break;
                case MoznostiEnum.SeznamZprav:
                    ctrl.OnSeznamZprav(); break;
                case MoznostiEnum.Prohlednout:
                    ctrl.OnProhlednout(); break;
                case MoznostiEnum.TiskTDD:
                    ctrl.OnTiskTDD(); break;
                case MoznostiEnum.TiskTDDNew:
                    ctrl.OnTiskTDDNew(); break;
                case MoznostiEnum.TiskTBDD: 
                    ctrl.OnTiskTBDD(); break;
                case MoznostiEnum.TiskVDD: 
                    ctrl.OnTiskVDD(); break;
                case MoznostiEnum.TiskEUR:
                    ctrl.OnTiskEUR(); break;
                case MoznostiEnum.TiskCOR:
                    ctrl.OnTiskCOR(); break;
                case MoznostiEnum.TiskATR:
                    ctrl.OnTiskATR(); break;
                case MoznostiEnum.TiskAD:
                    ctrl.OnTiskAD(); break;
                case MoznostiEnum.EvidenceVyvozu: 
                    ctrl.OnEvidenceVyvozu(); break;
                case MoznostiEnum.Filtr:
                    ctrl.OnFiltr(); break;
                case MoznostiEnum.VyberVse:
                    ctrl.OnVyberVse(); break;
                case MoznostiEnum.VyberZeSouboru:
                    ctrl.OnVyberZeSouboru(); break;
                case MoznostiEnum.NovyPodleSablony:
                    ctrl.OnNovyPodleSablony(); break;
                case MoznostiEnum.UpravitSablonu:
                    ctrl.OnUpravitSablonu(); break;
                case MoznostiEnum.Import:
                    ctrl.OnImport(); break;
                case MoznostiEnum.Import2:
                    ctrl.OnImport2(); break;
                case MoznostiEnum.Export:
                    ctrl.OnExport(); break;
                case MoznostiEnum.EvidencniKniha:
                    ctrl.OnEvidencniKniha(); break;
                case MoznostiEnum.VyuzitiZaruk: 
                    ctrl.OnVyuzitiZaruk(); break;
                case MoznostiEnum.VykonUzivatelu:
                    ctrl.OnVykonUzivatelu(); break;
                case MoznostiEnum.UlozitNastaveni:
                    ctrl.OnUlozitNastaveni(); break;
                case MoznostiEnum.Setreni: 
                    ctrl.OnSetreni(); break;
                case MoznostiEnum.DavkaL3O: 
                    ctrl.OnDavkaL3O(); break;
                case MoznostiEnum.KopieDoTIR:
                    ctrl.OnKopieDoTIR(); break;
                case MoznostiEnum.KopieDoTcpV:
                    ctrl.OnKopieDoTcpV(); break;
                case MoznostiEnum.KopieDoSD:
                    ctrl.OnKopieDoSD(); break;
                case MoznostiEnum.Manipulace:
                    ctrl.OnManipulace(); break;
                case MoznostiEnum.Tisk: 
                    ctrl.OnTisk(); break;
                case MoznostiEnum.TiskSD:
                    ctrl.OnTiskSD(); break;
                case MoznostiEnum.TiskSDFull: 
                    ctrl.OnTiskSDFull(); break;
                case MoznostiEnum.TiskESDFull: 
                    ctrl.OnTiskESDFull(); break;
                case MoznostiEnum.Tisk2: 
                    ctrl.OnTisk2(); break;
                case MoznostiEnum.TiskDV1: 
                    ctrl.OnTiskDV1(); break;
                case MoznostiEnum.TiskDD: 
                    ctrl.OnTiskDD(); break;
                case MoznostiEnum.TiskJSD: 
                    ctrl.OnTiskJSD(); break;
                case MoznostiEnum.TiskJSDPlusAWB: 
                    ctrl.OnTiskJSDPlusAWB(); break;
                case MoznostiEnum.TiskCeny: 
                    ctrl.OnTiskCeny(); break;
                case MoznostiEnum.TiskPredlozeneDoklady: 
                    ctrl.OnTiskPredlozeneDoklady(); break;
                case MoznostiEnum.TiskVymerenePoplatky: 
                    ctrl.OnTiskVymerenePoplatky(); break;
                case MoznostiEnum.TiskSeznamOdesilatelu:
                    ctrl.OnTiskSeznamOdesilatelu(); break;
                case MoznostiEnum.TiskSeznamVyvozcu: 
                    ctrl.OnTiskSeznamVyvozcu(); break;
                case MoznostiEnum.PredchoziDoklady: 
                    ctrl.OnPredchoziDoklady(); break;
                case MoznostiEnum.TiskCMR:
                    ctrl.OnTiskCMR(); break;
                case MoznostiEnum.NovyIMODGD:
                    ctrl.OnNovyIMODGD(); break;
                case MoznostiEnum.KopieDoCMR:
                    ctrl.OnKopieDoCMR(); break;
                case MoznostiEnum.VyberFiltr:
                    ctrl.OnVyberFiltr(); break;
                case MoznostiEnum.VyberZrusit:
                    ctrl.OnVyberZrusit(); break;
                // VyberTiskVDD is mapped to OnVyberTiskDoc; the enum name and the method name
                // differ here.
                case MoznostiEnum.VyberTiskVDD:
                    ctrl.OnVyberTiskDoc(); break;
                case MoznostiEnum.VyberOdeslat:
                    ctrl.OnVyberOdeslat(); break;
                case MoznostiEnum.VyberSmazat:
                    ctrl.OnVyberSmazat(); break;
                case MoznostiEnum.VyberINFOOdeslat: 
                    ctrl.OnVyberINFOOdeslat(); break;
                case MoznostiEnum.VyberKopieDoNovy:
                    ctrl.OnVyberKopieDoNovy(); break;
                case MoznostiEnum.VyberPrevodDoTcpV: 
                    ctrl.OnVyberPrevodDoTcpV(); break;
                case MoznostiEnum.KopieDoEUR1:
                    ctrl.OnKopieDoEUR1(); break;
                case MoznostiEnum.OPSYS:
                    ctrl.OnOPSYS(); break;
                case MoznostiEnum.KopieDoDovozu:
                    ctrl.OnKopieDoDovozu(); break;
                case MoznostiEnum.KopieDoVystupu:
                    ctrl.OnKopieDoVystupu(); break;
                case MoznostiEnum.KopieDoPresunSD:
                    ctrl.OnKopieDoPresunSD(); break;
                case MoznostiEnum.KopieDoDovozZNH:
                    ctrl.OnKopieDoDovozZNH(); break;
                case MoznostiEnum.DotazStavSD:
                    ctrl.OnDotazStavSD(); break;
                case MoznostiEnum.RozporNKs:
                    ctrl.OnRozporNKs(); break;
                case MoznostiEnum.NaslednaEvidence:
                    ctrl.OnNaslednaEvidence(); break;
                case MoznostiEnum.Zaznamy: 
                    ctrl.OnZaznamy(); break;
                case MoznostiEnum.ZaznamyStav: 
                    ctrl.OnZaznamyStav(); break;
                case MoznostiEnum.PZS:
                    ctrl.OnPZS(); break;
                case MoznostiEnum.Evidence:
                    ctrl.OnEvidence(); break;
                case MoznostiEnum.TiskStitku:
                    ctrl.OnTiskStitku(); break;
                case MoznostiEnum.TiskStitkuM: 
                    ctrl.OnTiskStitkuM(); break;
                case MoznostiEnum.ExportSeznamu:
                    ctrl.OnExportSeznamu(); break;
                case MoznostiEnum.ExportVDDPdf:
                    ctrl.OnExportVDDPdf(); break;
                case MoznostiEnum.InfoOVykladce: 
                    ctrl.OnInfoOVykladce(); break;
                case MoznostiEnum.EvidenceVyvozuSelectedItem:
                    ctrl.OnEvidenceVyvozuSelectedItem(); break;
                case MoznostiEnum.TiskSeznamu: 
                    ctrl.OnTiskSeznamu(); break;
                case MoznostiEnum.TiskSeznamu2: 
                    ctrl.OnTiskSeznamu2(); break;
                case MoznostiEnum.TiskSeznamu5:
                    ctrl.OnTiskSeznamu5(); break;
                case MoznostiEnum.TiskSeznamu6: 
                    ctrl.OnTiskSeznamu6(); break;
                case MoznostiEnum.TiskCBAM:
                    ctrl.OnTiskCBAM(); break;
                case MoznostiEnum.TiskZpetnyDovoz:
                    ctrl.OnTiskZpetnyDovoz(); break;
                case MoznostiEnum.TiskSeznamVymer:
                    ctrl.OnTiskSeznamVymer(); break;
                case MoznostiEnum.TiskSeznamVymer2:
                    ctrl.OnTiskSeznamVymer2(); break;
                case MoznostiEnum.Odpisy:
                    ctrl.OnOdpisy(); break;
                case MoznostiEnum.PrehledDokladu: 
                    ctrl.OnPrehledDokladu(); break;
                case MoznostiEnum.SoupiskaZNH: 
                    ctrl.OnSoupiskaZNH(); break;
                case MoznostiEnum.Kurzy:
                    ctrl.OnKurzy(); break;
                case MoznostiEnum.KopieCY: 
                    ctrl.OnKopieCY(); break;
                case MoznostiEnum.KopieDoDDovoz: 
                    ctrl.OnKopieDoDDovoz(); break;
                case MoznostiEnum.KopieDoDDovozZNH:
                    ctrl.OnKopieDoDDovozZNH(); break;
                case MoznostiEnum.DoplneniPE:
                    ctrl.OnDoplneniPE(); break;
                case MoznostiEnum.Servis: 
                    ctrl.OnServis(); break;
                case MoznostiEnum.Zpatky: 
                    ctrl.OnZpatky(); break;
                case MoznostiEnum.CelniVymer: 
                    ctrl.OnCelniVymer(); break;
                case MoznostiEnum.Prilohy: 
                    ctrl.OnPrilohy(); break;
                case MoznostiEnum.OznacitJakoPrectene:
                    ctrl.OnOznacitJakoPrectene(); break;
                case MoznostiEnum.OznacitVseJakoPrectene: 
                    ctrl.OnOznacitVseJakoPrectene(); break;
                case MoznostiEnum.KopirovatBunkuDoClipboardu:
                    ctrl.OnKopirovatBunkuDoClipboardu(); break;
                case MoznostiEnum.ClearColumnFilter: 
                    ctrl.OnClearColumnFilter(); break;
                case MoznostiEnum.NovyOPRI:
                    ctrl.OnNovyOPRI(); break;
                case MoznostiEnum.NovyUkonceniVyvozuSo: 
                    ctrl.OnNovyUkonceniVyvozuSo(); break;
                case MoznostiEnum.DodatecneJSD: 
                    ctrl.OnDodatecneJSD(); break;
                case MoznostiEnum.NovyVratka:
                    ctrl.OnNovyVratka(); break;
                case MoznostiEnum.PotvrditVratku:
                    ctrl.OnPotvrditVratku(); break;
                case MoznostiEnum.PrijmovyDoklad:
                    ctrl.OnPrijmovyDoklad(); break;
                case MoznostiEnum.NovyOdpis: 
                    ctrl.OnNovyOdpis(); break;
                case MoznostiEnum.OdpisZeZR:
                    ctrl.OnOdpisZeZR(); break;
                case MoznostiEnum.NovyZD:
                    ctrl.OnNovyZD(); break;
                case MoznostiEnum.NovyPresunSD: 
                    ctrl.OnNovyPresunSD(); break;
                case MoznostiEnum.AzsProdlouzeni: 
                    ctrl.OnAzsProdlouzeni(); break;
                case MoznostiEnum.DoplnitDatumyPropusteni:
                    ctrl.OnDoplnitDatumyPropusteni(); break;
                case MoznostiEnum.ZakazatKopii:
                    ctrl.OnZakazatKopii(); break;
                case MoznostiEnum.PotvrzeniODPH:
                    ctrl.OnPotvrzeniODPH(); break;
                // This throws with the parameter name "typAkce", before the toolbar call and the
                // "Po" log entry run.
                default: throw new ArgumentOutOfRangeException("typAkce");
            }
            // The module is looked up again from aktualniTypModulu instead of reusing the earlier
            // variable. If the action switched the current module type, the toolbar reset below
            // applies to the newly current module rather than the one the action started on.
            modul = ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true);
            
            // This is called on the re-fetched module once the action has returned normally,
            // always with false.
            modul.NastavOvládacíLištu(false);
            // The module type is read again here. If the action changed aktualniTypModulu from X
            // to Y, the "Pred" entry names X and this entry names Y.
            ProcessInfoFile.AppendValueToFile(new ProcessValue("JALVENIX - MainController", typAkce.ToString() + " - " + ModulyController.aktualniTypModulu.ToString() + " - DoAkce Po"));
        }

        #endregion // Akce

        /// <summary>
        /// Returns the Databáze field of this controller as a ZallaDor.Ncts.Klient.Databáze.
        /// </summary>
        public ZallaDor.Ncts.Klient.Databáze GetDatabaseRef()
        {
            return Databáze;
        }

        /// <summary>
        /// Lazily creates the shared controller. The first read finds instance null, builds
        /// MainController with its parameterless constructor and stores it. Later reads find the
        /// stored object and return it without building another.
        /// </summary>
        public static MainController Instance
        {
            get
            {
                // The check and the assignment are two separate steps with no lock around them, so
                // the single-creation behaviour rests on first access happening from one thread.
                if (instance == null)
                {
                    instance = new MainController();
                }
                return instance;
            }
        }
    }
}
