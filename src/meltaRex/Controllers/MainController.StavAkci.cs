/*
 * Keeps the main window's action states, active module group and active module in step with the
 * user's settings and input, and maps module types to licence values and licence codes. Module and
 * group activation runs through the two AktivujSkupinu overloads. They share the current group in
 * SkupinyController.aktualniSkupina and compare against the current module in
 * ModulyController.aktualniTypModulu, so switching only happens when something actually changes.
 * Start-up picks a module from the saved tab number with fallbacks, then activates its group. Form
 * handlers translate keyboard shortcuts into module switches or filter toggles and save settings
 * on close. Other helpers apply the saved visual style and raise the unread-message-count event.
 */
using DevExpress.LookAndFeel;
using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers.Modules.Dokumenty;
using meltaRex.RequestListeners;
using meltaRex.UserControls.Filters;
using meltaRex.UserControls.Moduly;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Transport;
using ZallaDor.Servis.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace meltaRex.Controllers
{
    public partial class MainController
    {
        #region Methods


        /// <summary>
        /// Maps a module type to a numeric licence value. Every non-zero result is a distinct power
        /// of two (1, 2, 4, 8 … 4096), and several module types share one value: Vyvoz, Eur1, Cmr
        /// and Vyvoz_v2 all give 4, and a v1 type and its _v2 counterpart usually give the same
        /// number. Any type not listed, including None and Zpravy, falls to the default and yields
        /// 0.
        /// </summary>
        private long GetLicenceTypeUint(TypModuluEnum typModuluEnum)
        {
            switch (typModuluEnum)
            {
                // Four export-related types share the value 4; adding another type here gives it
                // the same licence value as these.
                case TypModuluEnum.Vyvoz:
                case TypModuluEnum.Eur1:
                case TypModuluEnum.Cmr:
                case TypModuluEnum.Vyvoz_v2:
                    return 4;
                case TypModuluEnum.DovozCP:
                case TypModuluEnum.DovozCP_v2:
                    return 64;
                case TypModuluEnum.DovozESD:
                    return 16;
                // DovozSD, DovozPN and DovozDU share 32, while DovozESD on its own gets 16, so the
                // import variants are not all one value.
                case TypModuluEnum.DovozSD:
                case TypModuluEnum.DovozPN:
                case TypModuluEnum.DovozDU:
                    return 32;
                case TypModuluEnum.DovozSVP:
                    return 512;
                case TypModuluEnum.DovozZNH:
                case TypModuluEnum.DovozZNH_v2:
                    return 4096;
                case TypModuluEnum.ETDO:
                case TypModuluEnum.ETDU:
                case TypModuluEnum.ETDO_v2:
                case TypModuluEnum.ETDU_v2:
                    return 1024;
                case TypModuluEnum.Manifest:
                case TypModuluEnum.Manifest_v2:
                    return 2048;
                case TypModuluEnum.TranzitPrijaty:
                case TypModuluEnum.TranzitPrijaty_v2:
                    return 1;
                case TypModuluEnum.TranzitVydany:
                case TypModuluEnum.TranzitVydany_v2:
                    return 2;
                case TypModuluEnum.Vystup:
                case TypModuluEnum.Vystup_v2:
                    return 8;
                case TypModuluEnum.VystupEXS:
                case TypModuluEnum.VystupEXS_v2:
                    return 128;
                case TypModuluEnum.ZarukyDotaz:
                case TypModuluEnum.ZarukyRegKod:
                    return 256;
                // Unlisted types return 0 rather than throwing, so a caller gets a zero value for
                // any module type that has no licence mapping here.
                default:
                    return 0;
            }

        }
        /// <summary>
        /// Returns a short licence code string for a fixed set of module types, mostly the _v2
        /// variants plus DovozDU and DovozPN. Every other type, including the v1 counterparts such
        /// as DovozCP or Vyvoz, falls out of the switch and gets null. The method is static and
        /// reads no instance state.
        /// </summary>
        private static string GetLicenceModulKod(TypModuluEnum typModulu)
        {
            switch (typModulu)
            {
                case TypModuluEnum.DovozCP_v2:
                    return "DDovozCP";
                case TypModuluEnum.DovozZNH_v2:
                    return "DDovozZNH";
                case TypModuluEnum.DovozDU:
                    return "DovozDU";
                case TypModuluEnum.DovozPN:
                    return "DovozPN";
                case TypModuluEnum.TranzitPrijaty_v2:
                    return "TcpP";
                case TypModuluEnum.TranzitVydany_v2:
                    return "TcpV";
                case TypModuluEnum.ETDO_v2:
                    return "TETDO";
                case TypModuluEnum.ETDU_v2:
                    return "TETDU";
                case TypModuluEnum.VystupEXS_v2:
                    return "VExs";
                case TypModuluEnum.Manifest_v2:
                    return "VManifest";
                case TypModuluEnum.Vystup_v2:
                    return "VVystup";
                case TypModuluEnum.Vyvoz_v2:
                    return "VVyvoz";
            }
            // Reached for every type without a case above, so callers must be ready for a null
            // code.
            return null;
        }


        /// <summary>
        /// Copies each action's enabled state from the given module controller onto the shared
        /// AkceVsechny collection, usually after the active module or its selection has changed.
        /// Each key selects exactly one IsEnabled… property of modC, and only the Enabled flag of
        /// the AkceItem is written. Actions whose key has no case below are left with whatever
        /// state they had before. If a new MoznostiEnum action is added to AkceVsechny, it needs a
        /// case here, or its enabled state will never follow the module.
        /// </summary>
        public void AktualizujStavAkciZModulu(IModulController modC)
        {
            // Iterates the dictionary itself and only mutates the values' Enabled property, never
            // the collection, so the foreach stays valid.
            foreach (KeyValuePair<MoznostiEnum, AkceItem> akce in AkceVsechny)
            {
                switch (akce.Key)
                {
                    case MoznostiEnum.ObnovitSmazany:
                        akce.Value.Enabled = modC.IsEnabledObnovitSmazany;
                        break;
                    case MoznostiEnum.NovySpolecnyTranzit:
                        akce.Value.Enabled = modC.IsEnabledNovySpolecnyTranzit;
                        break;
                    case MoznostiEnum.NovyManifest:
                        akce.Value.Enabled = modC.IsEnabledNovyManifest;
                        break;
                    case MoznostiEnum.Upravit:
                        akce.Value.Enabled = modC.IsEnabledUpravit;
                        break;
                    case MoznostiEnum.Opravit:
                        akce.Value.Enabled = modC.IsEnabledOpravit;
                        break;
                    case MoznostiEnum.Kopirovat:
                        akce.Value.Enabled = modC.IsEnabledKopirovat;
                        break;
                    case MoznostiEnum.Smazat:
                        akce.Value.Enabled = modC.IsEnabledSmazat;
                        break;
                    case MoznostiEnum.Odeslat:
                        akce.Value.Enabled = modC.IsEnabledOdeslat;
                        break;
                    case MoznostiEnum.OznameniOPredlozeniZbozi:
                        akce.Value.Enabled = modC.IsEnabledOznameniOPredlozeniZbozi;
                        break;
                    case MoznostiEnum.OdpovedNaVyzvu:
                        akce.Value.Enabled = modC.IsEnabledOdpovedNaVyzvu;
                        break;
                    case MoznostiEnum.PotvrzeniVymeru:
                        akce.Value.Enabled = modC.IsEnabledPotvrzeniVymeru;
                        break;
                    case MoznostiEnum.PotvrzeniOdletu:
                        akce.Value.Enabled = modC.IsEnabledPotvrzeniOdletu;
                        break;
                    case MoznostiEnum.ReseniNesrovnalosti:
                        akce.Value.Enabled = modC.IsEnabledReseniNesrovnalosti;
                        break;
                    case MoznostiEnum.OvereniSP:
                        akce.Value.Enabled = modC.IsEnabledOvereniSP;
                        break;
                    case MoznostiEnum.Storno:
                        akce.Value.Enabled = modC.IsEnabledStorno;
                        break;
                    case MoznostiEnum.PosledniZprava:
                        akce.Value.Enabled = modC.IsEnabledPosledniZprava;
                        break;
                    case MoznostiEnum.SeznamZprav:
                        akce.Value.Enabled = modC.IsEnabledPosledniZprava;
                        break;
                    case MoznostiEnum.Prohlednout:
                        akce.Value.Enabled = modC.IsEnabledProhlednout;
                        break;
                    case MoznostiEnum.TiskTDD:
                        akce.Value.Enabled = modC.IsEnabledTiskTDD;
                        break;
                    case MoznostiEnum.TiskTDDNew:
                        akce.Value.Enabled = modC.IsEnabledTiskTDDNew;
                        break;
                    case MoznostiEnum.TiskTBDD:
                        akce.Value.Enabled = modC.IsEnabledTiskTBDD;
                        break;
                    case MoznostiEnum.TiskVDD:
                        akce.Value.Enabled = modC.IsEnabledTiskVDD;
                        break;
                    case MoznostiEnum.TiskAD:
                        akce.Value.Enabled = modC.IsEnabledTiskAD;
                        break;
                    case MoznostiEnum.TiskHS:
                        akce.Value.Enabled = modC.IsEnabledTiskHS;
                        break;
                    case MoznostiEnum.EvidenceVyvozu:
                        akce.Value.Enabled = modC.IsEnabledEvidenceVyvozu;
                        break;
                    case MoznostiEnum.Filtr:
                        akce.Value.Enabled = modC.IsEnabledFiltr;
                        break;
                    case MoznostiEnum.VyberVse:
                        akce.Value.Enabled = modC.IsEnabledVyberVse;
                        break;
                    case MoznostiEnum.VyberZeSouboru:
                        akce.Value.Enabled = modC.IsEnabledVyberZeSouboru;
                        break;
                    case MoznostiEnum.NovyPodleSablony:
                        akce.Value.Enabled = modC.IsEnabledNovyPodleSablony;
                        break;
                    case MoznostiEnum.UpravitSablonu:
                        akce.Value.Enabled = modC.IsEnabledUpravitSablonu;
                        break;
                    case MoznostiEnum.Import:
                        akce.Value.Enabled = modC.IsEnabledImport;
                        break;
                    case MoznostiEnum.Import2:
                        akce.Value.Enabled = modC.IsEnabledImport2;
                        break;
                    case MoznostiEnum.Export:
                        akce.Value.Enabled = modC.IsEnabledExport;
                        break;
                    case MoznostiEnum.EvidencniKniha:
                        akce.Value.Enabled = modC.IsEnabledEvidencniKniha;
                        break;
                    case MoznostiEnum.VyuzitiZaruk:
                        akce.Value.Enabled = modC.IsEnabledVyuzitiZaruk;
                        break;
                    case MoznostiEnum.VykonUzivatelu:
                        akce.Value.Enabled = modC.IsEnabledVykonUzivatelu;
                        break;
                    case MoznostiEnum.UlozitNastaveni:
                        akce.Value.Enabled = modC.IsEnabledUlozitNastaveni;
                        break;
                    case MoznostiEnum.Setreni:
                        akce.Value.Enabled = modC.IsEnabledSetreni;
                        break;
                    case MoznostiEnum.DavkaL3O:
                        akce.Value.Enabled = modC.IsEnabledDavkaL3O;
                        break;
                    case MoznostiEnum.KopieDoTIR:
                        akce.Value.Enabled = modC.IsEnabledKopieDoTIR;
                        break;
                    case MoznostiEnum.KopieDoTcpV:
                        akce.Value.Enabled = modC.IsEnabledKopieDoTcpV;
                        break;
                    case MoznostiEnum.KopieDoSD:
                        akce.Value.Enabled = modC.IsEnabledKopieDoSD;
                        break;
                    case MoznostiEnum.Manipulace:
                        akce.Value.Enabled = modC.IsEnabledManipulace;
                        break;
                    case MoznostiEnum.Tisk:
                        akce.Value.Enabled = modC.IsEnabledTisk;
                        break;
                    case MoznostiEnum.TiskSD:
                        akce.Value.Enabled = modC.IsEnabledTiskSD;
                        break;
                    case MoznostiEnum.TiskSDFull:
                        akce.Value.Enabled = modC.IsEnabledTiskSDFull;
                        break;
                    case MoznostiEnum.TiskESDFull:
                        akce.Value.Enabled = modC.IsEnabledTiskESDFull;
                        break;
                    case MoznostiEnum.Tisk2:
                        akce.Value.Enabled = modC.IsEnabledTisk2;
                        break;
                    case MoznostiEnum.TiskDV1:
                        akce.Value.Enabled = modC.IsEnabledTiskDV1;
                        break;
                    case MoznostiEnum.TiskDD:
                        akce.Value.Enabled = modC.IsEnabledTiskDD;
                        break;
                    case MoznostiEnum.TiskEUR:
                        akce.Value.Enabled = modC.IsEnabledTiskEUR;
                        break;
                    case MoznostiEnum.TiskCOR:
                        akce.Value.Enabled = modC.IsEnabledTiskCOR;
                        break;
                    case MoznostiEnum.TiskATR:
                        akce.Value.Enabled = modC.IsEnabledTiskATR;
                        break;
                    case MoznostiEnum.TiskJSD:
                        akce.Value.Enabled = modC.IsEnabledTiskJSD;
                        break;
                    case MoznostiEnum.TiskCeny:
                        akce.Value.Enabled = modC.IsEnabledTiskCeny;
                        break;
                    case MoznostiEnum.TiskPredlozeneDoklady:
                        akce.Value.Enabled = modC.IsEnabledTiskPredlozeneDoklady;
                        break;
                    case MoznostiEnum.TiskVymerenePoplatky:
                        akce.Value.Enabled = modC.IsEnabledTiskVymerenePoplatky;
                        break;
                    case MoznostiEnum.TiskSeznamOdesilatelu:
                        akce.Value.Enabled = modC.IsEnabledTiskSeznamOdesilatelu;
                        break;
                    case MoznostiEnum.TiskSeznamVyvozcu:
                        akce.Value.Enabled = modC.IsEnabledTiskSeznamVyvozcu;
                        break;
                    case MoznostiEnum.PredchoziDoklady:
                        akce.Value.Enabled = modC.IsEnabledPredchoziDoklady;
                        break;
                    case MoznostiEnum.TiskCMR:
                        akce.Value.Enabled = modC.IsEnabledTiskCMR;
                        break;
                    case MoznostiEnum.TiskJSDPlusAWB:
                        akce.Value.Enabled = modC.IsEnabledTiskJSDPlusAWB;
                        break;
                    case MoznostiEnum.NovyIMODGD:
                        akce.Value.Enabled = modC.IsEnabledNovyIMODGD;
                        break;
                    case MoznostiEnum.KopieDoCMR:
                        akce.Value.Enabled = modC.IsEnabledKopieDoCMR;
                        break;
                    case MoznostiEnum.VyberFiltr:
                        akce.Value.Enabled = modC.IsEnabledVyberFiltr;
                        break;
                    case MoznostiEnum.VyberZrusit:
                        akce.Value.Enabled = modC.IsEnabledVyberZrusit;
                        break;
                    case MoznostiEnum.VyberTiskVDD:
                        akce.Value.Enabled = modC.IsEnabledVyberTiskDoc;
                        break;
                    case MoznostiEnum.VyberOdeslat:
                        akce.Value.Enabled = modC.IsEnabledVyberOdeslat;
                        break;
                    case MoznostiEnum.VyberSmazat:
                        akce.Value.Enabled = modC.IsEnabledVyberSmazat;
                        break;
                    case MoznostiEnum.VyberINFOOdeslat:
                        akce.Value.Enabled = modC.IsEnabledVyberINFOOdeslat;
                        break;
                    case MoznostiEnum.VyberKopieDoNovy:
                        akce.Value.Enabled = modC.IsEnabledVyberKopieDoNovy;
                        break;
                    case MoznostiEnum.VyberPrevodDoTcpV:
                        akce.Value.Enabled = modC.IsEnabledVyberPrevodDoTcpV;
                        break;
                    case MoznostiEnum.KopieDoEUR1:
                        akce.Value.Enabled = modC.IsEnabledKopieDoEUR1;
                        break;
                    case MoznostiEnum.OPSYS:
                        akce.Value.Enabled = modC.IsEnabledOPSYS;
                        break;
                    case MoznostiEnum.KopieDoDovozu:
                        akce.Value.Enabled = modC.IsEnabledKopieDoDovozu;
                        break;
                    case MoznostiEnum.KopieDoVystupu:
                        akce.Value.Enabled = modC.IsEnabledKopieDoVystupu;
                        break;
                    case MoznostiEnum.KopieDoPresunSD:
                        akce.Value.Enabled = modC.IsEnabledKopieDoPresunSD;
                        break;
                    case MoznostiEnum.KopieDoDovozZNH:
                        akce.Value.Enabled = modC.IsEnabledKopieDoDovozZNH;
                        break;
                    case MoznostiEnum.DotazStavSD:
                        akce.Value.Enabled = modC.IsEnabledDotazStavSD;
                        break;
                    case MoznostiEnum.RozporNKs:
                        akce.Value.Enabled = modC.IsEnabledRozporNKs;
                        break;
                    case MoznostiEnum.NaslednaEvidence:
                        akce.Value.Enabled = modC.IsEnabledNaslednaEvidence;
                        break;
                    case MoznostiEnum.Zaznamy:
                        akce.Value.Enabled = modC.IsEnabledZaznamy;
                        break;
                    case MoznostiEnum.ZaznamyStav:
                        akce.Value.Enabled = modC.IsEnabledZaznamyStav;
                        break;
                    case MoznostiEnum.PZS:
                        akce.Value.Enabled = modC.IsEnabledPZS;
                        break;
                    case MoznostiEnum.Evidence:
                        akce.Value.Enabled = modC.IsEnabledEvidence;
                        break;
                    case MoznostiEnum.TiskStitku:
                        akce.Value.Enabled = modC.IsEnabledTiskStitku;
                        break;
                    case MoznostiEnum.TiskStitkuM:
                        akce.Value.Enabled = modC.IsEnabledTiskStitkuM;
                        break;
                    case MoznostiEnum.ExportSeznamu:
                        akce.Value.Enabled = modC.IsEnabledExportSeznamu;
                        break;
                    case MoznostiEnum.ExportVDDPdf:
                        akce.Value.Enabled = modC.IsEnabledExportVDDPdf;
                        break;
                    case MoznostiEnum.InfoOVykladce:
                        akce.Value.Enabled = modC.IsEnabledInfoOVykladce;
                        break;
                    case MoznostiEnum.EvidencniKnihaVybraneDoklady:
                        akce.Value.Enabled = modC.IsEnabledEvidencniKnihaVybraneDoklady;
                        break;
                    case MoznostiEnum.EvidenceVyvozuSelectedItem:
                        akce.Value.Enabled = modC.IsEnabledEvidenceVyvozuSelectedItem;
                        break;
                    case MoznostiEnum.TiskSeznamu:
                        akce.Value.Enabled = modC.IsEnabledTiskSeznamu;
                        break;
                    case MoznostiEnum.TiskSeznamu2:
                        akce.Value.Enabled = modC.IsEnabledTiskSeznamu2;
                        break;
                    case MoznostiEnum.TiskSeznamu5:
                        akce.Value.Enabled = modC.IsEnabledTiskSeznamu5;
                        break;
                    case MoznostiEnum.TiskSeznamu6:
                        akce.Value.Enabled = modC.IsEnabledTiskSeznamu6;
                        break;
                    case MoznostiEnum.TiskSeznamVymer:
                        akce.Value.Enabled = modC.IsEnabledTiskSeznamVymer;
                        break;
                    case MoznostiEnum.TiskSeznamVymer2:
                        akce.Value.Enabled = modC.IsEnabledTiskSeznamVymer2;
                        break;
                    case MoznostiEnum.Odpisy:
                        akce.Value.Enabled = modC.IsEnabledOdpisy;
                        break;
                    case MoznostiEnum.PrehledDokladu:
                        akce.Value.Enabled = modC.IsEnabledPrehledDokladu;
                        break;
                    case MoznostiEnum.SoupiskaJSD:
                        akce.Value.Enabled = modC.IsEnabledSoupiskaJSD;
                        break;
                    case MoznostiEnum.SoupiskaZNH:
                        akce.Value.Enabled = modC.IsEnabledSoupiskaZNH;
                        break;
                    case MoznostiEnum.Kurzy:
                        akce.Value.Enabled = modC.IsEnabledKurzy;
                        break;
                    case MoznostiEnum.KopieCY:
                        akce.Value.Enabled = modC.IsEnabledKopieCY;
                        break;
                    case MoznostiEnum.KopieDoDDovoz:
                        akce.Value.Enabled = modC.IsEnabledKopieDoDDovoz;
                        break;
                    case MoznostiEnum.KopieDoDDovozZNH:
                        akce.Value.Enabled = modC.IsEnabledKopieDoDDovozZNH;
                        break;
                    case MoznostiEnum.DoplneniPE:
                        akce.Value.Enabled = modC.IsEnabledDoplneniPE;
                        break;
                    case MoznostiEnum.Servis:
                        akce.Value.Enabled = modC.IsEnabledServis;
                        break;
                    case MoznostiEnum.DoplnitDatumyPropusteni:
                        akce.Value.Enabled = modC.IsEnabledDoplnitDatumyPropusteni;
                        break;
                    case MoznostiEnum.Zpatky:
                        akce.Value.Enabled = modC.IsEnabledZpatky;
                        break;
                    case MoznostiEnum.CelniVymer:
                        akce.Value.Enabled = modC.IsEnabledCelniVymer;
                        break;
                    case MoznostiEnum.Prilohy:
                        akce.Value.Enabled = modC.IsEnabledPrilohy;
                        break;
                    case MoznostiEnum.OznacitJakoPrectene:
                        akce.Value.Enabled = modC.IsEnabledOznacitJakoPrectene;
                        break;
                    case MoznostiEnum.OznacitVseJakoPrectene:
                        akce.Value.Enabled = modC.IsEnabledOznacitVseJakoPrectene;
                        break;
                    case MoznostiEnum.KopirovatBunkuDoClipboardu:
                        akce.Value.Enabled = modC.IsEnabledKopirovatBunkuDoClipboardu;
                        break;
                    case MoznostiEnum.ClearColumnFilter:
                        akce.Value.Enabled = modC.IsEnabledClearColumnFilter;
                        break;
                    case MoznostiEnum.NovyOPRI:
                        akce.Value.Enabled = modC.IsEnabledNovyOPRI;
                        break;
                    case MoznostiEnum.NovyUkonceniVyvozuSo:
                        akce.Value.Enabled = modC.IsEnabledNovyUkonceniVyvozuSo;
                        break;
                    // The controller property name contains accented characters, unlike the enum
                    // member it is paired with, so searching for one spelling will not find the
                    // other.
                    case MoznostiEnum.DodatecneJSD:
                        akce.Value.Enabled = modC.IsEnabledDodatečnéJSD;
                        break;
                    case MoznostiEnum.NovyVratka:
                        akce.Value.Enabled = modC.IsEnabledNovyVratka;
                        break;
                    case MoznostiEnum.PotvrditVratku:
                        akce.Value.Enabled = modC.IsEnabledPotvrditVratku;
                        break;
                    case MoznostiEnum.PrijmovyDoklad:
                        akce.Value.Enabled = modC.IsEnabledPrijmovyDoklad;
                        break;
                    case MoznostiEnum.NovyOdpis:
                        akce.Value.Enabled = modC.IsEnabledNovyOdpis;
                        break;
                    case MoznostiEnum.OdpisZeZR:
                        akce.Value.Enabled = modC.IsEnabledOdpisZeZR;
                        break;
                    case MoznostiEnum.NovyZD:
                        akce.Value.Enabled = modC.IsEnabledNovyZD;
                        break;
                    case MoznostiEnum.NovyPresunSD:
                        akce.Value.Enabled = modC.IsEnabledNovyPresunSD;
                        break;
                    case MoznostiEnum.AzsProdlouzeni:
                        akce.Value.Enabled = modC.IsEnabledAzsProdlouzeni;
                        break;
                    case MoznostiEnum.ZakazatKopii:
                        akce.Value.Enabled = modC.IsEnabledZakazatKopii;
                        break;
                    case MoznostiEnum.TiskCBAM:
                        akce.Value.Enabled = modC.IsEnabledTiskCBAM;
                        break;
                    case MoznostiEnum.TiskZpetnyDovoz:
                        akce.Value.Enabled = modC.IsEnabledTiskZpetnyDovoz;
                        break;
                    case MoznostiEnum.PotvrzeniODPH:
                        akce.Value.Enabled = modC.IsEnabledPotvrzeniODPH;
                        break;
                }
            }
        }

        /// <summary>
        /// Entry point for choosing the module shown first. It asks GetStartovniTypModulu for a
        /// type that exists in the configured groups, looks up the group holding it and activates
        /// both in one call, so the group event fires before the module is switched.
        /// </summary>
        public void AktivujFirstModul()
        {
            // pokus o aktivaci modulu, kde jsme skončili (ve stavové proměnné)
            TypModuluEnum typDefaultnihoModulu = GetStartovniTypModulu();

            // The group is derived from the chosen type, so the module and group passed on always
            // belong together whenever GetStartovniTypModulu found a real module.
            Skupina skupina = SkupinyController.GetSkupinaByTypModulu(typDefaultnihoModulu);
            AktivujSkupinu(skupina, typDefaultnihoModulu);
        }

        /// <summary>
        /// Picks the start module in a fixed order of fallbacks: the module last saved in the
        /// user's settings, then the defaultModul field, then the first module of the first group
        /// that has any, and finally None. For example, if the saved tab number names a module that
        /// is no longer in any group, and defaultModul is also missing, the first module of the
        /// first non-empty group in SkupinyController.Skupiny is returned.
        /// </summary>
        private TypModuluEnum GetStartovniTypModulu()
        {
            // načtení posledního modulu z nastavení
            TypModuluEnum posledniTypModulu = (TypModuluEnum)Uživatel.Nastavení.ČísloAktivníZáložky;

            // The saved number is cast straight to the enum, so a value that matches no real
            // module simply fails this check and the next fallback is tried instead.
            if (ExistujeModulVeSkupinach(posledniTypModulu))
                return posledniTypModulu;

            if (ExistujeModulVeSkupinach(defaultModul))
                return defaultModul;

            // modul neexistuje - vezmi první, který existuje
            foreach (Skupina skupina in SkupinyController.Skupiny)
            {
                // Empty groups are skipped, so the scan continues until a group with at least one
                // module is found.
                if (skupina.Moduly.Count > 0)
                    return skupina.Moduly[0].TypModulu;
            }
            // Reached only when every group is empty; callers then receive None and must not
            // assume a real module.
            return TypModuluEnum.None;
        }

        /// <summary>
        /// Answers whether any configured group contains a module of the given type, using a linear
        /// scan over all groups and their modules that stops at the first match.
        /// </summary>
        private bool ExistujeModulVeSkupinach(TypModuluEnum typModulu)
        {
            // None is treated as never present, so it can never be picked as the saved or default
            // start module even if a module of that type were listed.
            if (typModulu == TypModuluEnum.None) return false;

            foreach (Skupina skupina in SkupinyController.Skupiny)
                foreach (Modul modul in skupina.Moduly)
                    if (modul.TypModulu == typModulu)
                        return true;

            // No group contains the type, including the case where there are no groups at all.
            return false;
        }

        /// <summary>
        /// Activates a group without naming a module: the group's first module is chosen, and an
        /// empty group passes None so only the group itself changes.
        /// </summary>
        public void AktivujSkupinu(Skupina skupina)
        {
            if (skupina.Moduly.Count > 0)
                AktivujSkupinu(skupina, skupina.Moduly[0].TypModulu);
            else
                AktivujSkupinu(skupina, TypModuluEnum.None);
        }

        /// <summary>
        /// Switches the current group and optionally a module, doing each step only when it changes
        /// something. The group is compared by reference with SkupinyController.aktualniSkupina.
        /// FireAktivovanaSkupina is raised only on a real change, so selecting the already-active
        /// group does not re-raise it. The module is activated only if it is not None and differs
        /// from ModulyController.aktualniTypModulu. For example, calling this with the current
        /// group and the current module does nothing at all.
        /// </summary>
        public void AktivujSkupinu(Skupina skupina, TypModuluEnum typModuluKAktivaci)
        {
            if (skupina != SkupinyController.aktualniSkupina)
            {
                // The current group is stored before the event fires so that handlers reading
                // SkupinyController.aktualniSkupina already see the new group.
                SkupinyController.aktualniSkupina = skupina;
                FireAktivovanaSkupina();
            }
            // Checked independently of the group change, so a module switch can still happen
            // inside the group that is already active.
            if ((typModuluKAktivaci != TypModuluEnum.None) && (ModulyController.aktualniTypModulu != typModuluKAktivaci))
                AktivujModul(typModuluKAktivaci);
        }

        #region MainFormHandlers

        /// <summary>
        /// Handles keyboard shortcuts on the main form. With Ctrl held, digit keys jump straight to
        /// specific modules and Ctrl+F toggles the saved filter flag. Without Ctrl, F asks the
        /// current module's controller to open its own filter. All other keys are ignored here and
        /// continue through normal processing.
        /// </summary>
        private void _mainForm_KeyDown(object sender, KeyEventArgs ea)
        {
            if (ea.Control)
            {
                switch (ea.KeyCode)
                {
                    // Ctrl+1, Ctrl+2 and Ctrl+3 call AktivujModul directly rather than going
                    // through AktivujSkupinu, so the group-change check and event there are
                    // bypassed by these shortcuts.
                    case Keys.D1:
                        AktivujModul(TypModuluEnum.TranzitVydany);
                        ea.Handled = true;
                        return;
                    case Keys.D2:
                        AktivujModul(TypModuluEnum.TranzitPrijaty);
                        ea.Handled = true;
                        return;
                    case Keys.D3:
                        AktivujModul(TypModuluEnum.Zpravy);
                        ea.Handled = true;
                        return;
                    // Ctrl+4 is marked handled but performs no action, so the keystroke is
                    // consumed without any effect.
                    case Keys.D4:
                        ea.Handled = true;
                        return;
                    case Keys.F:
                        // The wait cursor covers the filter change, which may take a while, and is
                        // reset to the default afterwards.
                        Cursor.Current = Cursors.WaitCursor;
                        // Passes the negation of the saved flag, so each Ctrl+F flips the filter
                        // between active and inactive.
                        ZměnaFiltru(null, !Uživatel.Nastavení.FiltrAktivní);

                        Cursor.Current = Cursors.Default;
                        // Unlike the digit shortcuts, Ctrl+F leaves Handled false, so the key
                        // event continues to other handlers after the filter toggle.
                        ea.Handled = false;
                        break;
                }
            }
            else
            {
                switch (ea.KeyCode)
                {
                    case Keys.F:
                        // Looks up the module object for the current type and calls OnFiltr on its
                        // controller; Handled is not set, so the key is also processed normally.
                        ModulyController.GetModul(ModulyController.aktualniTypModulu, false, true).GetModulController.OnFiltr();
                        break;
                }
            }
        }

        /// <summary>
        /// Saves user settings when the main form closes, showing a wait cursor while it runs.
        /// </summary>
        private void _mainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Any exception from saving is caught and logged with its message instead of being
            // rethrown, so a failed save never interrupts application shutdown.
            try
            {
                UložNastavení();
            }
            catch (Exception ex)
            {
                Log.Write(String.Format("Při uzavírání aplikace se nezdařilo uložení nastavení: {0}", ex.Message));
            }

            // Restored after the try/catch, so the cursor is reset whether saving succeeded or
            // failed.
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region Setting

        /// <summary>
        /// Applies the style named in the user's settings to the given look-and-feel object by
        /// matching the exact string. Only the Skin case also uses the saved skin name. Any
        /// unrecognised name, a different letter case, or null falls to the default case and
        /// SetDefaultStyle.
        /// </summary>
        public void NastavStylDoLayoutu(UserLookAndFeel lookAndFeel)
        {
            switch (Uživatel.Nastavení.Styl)
            {
                case "Flat":
                    lookAndFeel.SetFlatStyle();
                    break;
                case "Skin":
                    // The skin name is read through Instance.Uživatel rather than the Uživatel
                    // used in the switch above.
                    lookAndFeel.SetSkinStyle(Instance.Uživatel.Nastavení.Skin);
                    break;
                case "UltraFlat":
                    lookAndFeel.SetUltraFlatStyle();
                    break;
                case "Style3D":
                    lookAndFeel.SetStyle3D();
                    break;
                case "WindowsXP":
                    lookAndFeel.SetWindowsXPStyle();
                    break;
                case "Office2003":
                    lookAndFeel.SetOffice2003Style();
                    break;
                default:
                    lookAndFeel.SetDefaultStyle();
                    break;
            }
        }

        #endregion

        #region UDP
        /// <summary>
        /// Switches to the messages group while remembering where the user came from. The current
        /// module type is stored in NavratovyModul before the switch, because the switch below
        /// activates the messages group's first module and would otherwise overwrite the value this
        /// needs to keep.
        /// </summary>
        public void SkokNaZpravySNavratem()
        {
            NavratovyModul = ModulyController.aktualniTypModulu;
            // přepnu na zprávy
            AktivujSkupinu(SkupinyController.GetSkupinaByTyp(TypSkupinyEnum.Zpravy));
        }

        /// <summary>
        /// Raises the unread-message-count event with the given count. The null check means nothing
        /// happens when no handler is subscribed, rather than a NullReferenceException being
        /// thrown.
        /// </summary>
        public void FireNeprectenoZprav(int nepřečteno)
        {
            // vyvolá event 
            if (EventHandlerAktualizovanPocetNeprectenychZprav != null)
                EventHandlerAktualizovanPocetNeprectenychZprav.Invoke(nepřečteno);
        }


        #endregion



        #endregion
    }
}
