/*
 * Declares what a module controller must provide: a parameterless void handler for each command, a
 * bool IsEnabled flag for almost every handler, and a read-only TypModulu of type TypModuluEnum.
 * The handlers and flags are separate members. Nothing in the interface links a flag to its
 * handler, so any check of a flag before running a command has to happen in the implementing class
 * or in its callers. The interface sets no order of calls. The handlers take no arguments and
 * return nothing, so each one works from state held by the implementing class and reports results
 * only through that state.
 */
using meltaRex.Base.Enums;


namespace meltaRex.Controllers
{
    /// <summary>
    /// Every handler has a flag named IsEnabled plus the same suffix, with two exceptions: OnNovy
    /// has no flag, and the flag for OnDodatecneJSD is spelled with accented letters. Two flags
    /// have no handler.
    /// </summary>
    public interface IModulController
    {
        /// <summary>
        /// Handlers take no parameters, so the record or selection they act on has to come from
        /// fields of the implementing class.
        /// </summary>
        void OnObnovitSmazany();
        /// <summary>
        /// OnNovy is the only handler with no IsEnabled flag of the same suffix.
        /// IsEnabledNovySpolecnyTranzit, which is declared among the flags, has no handler of its
        /// own.
        /// </summary>
        void OnNovy();

        void OnNovyManifest();

        void OnUpravit();

        void OnOpravit();

        void OnKopirovat();

        void OnSmazat();

        void OnOdeslat();

        void OnOznameniOPredlozeniZbozi();

        void OnOdpovedNaVyzvu();

        void OnPotvrzeniVymeru();

        void OnPotvrzeniOdletu();

        void OnReseniNesrovnalosti();

        void OnOvereniSP();

        void OnStorno();

        void OnPosledniZprava();

        void OnSeznamZprav();

        void OnProhlednout();

        void OnTiskTDD();

        /// <summary>
        /// OnTiskTDDNew is a separate member from OnTiskTDD, and each has its own flag, so an
        /// implementing class must supply both.
        /// </summary>
        void OnTiskTDDNew();

        void OnTiskTBDD();

        void OnTiskVDD();

        void OnTiskAD();

        void OnTiskHS();

        void OnEvidenceVyvozu();

        void OnFiltr();

        void OnNovyPodleSablony();

        void OnUpravitSablonu();

        void OnImport();

        /// <summary>
        /// OnImport2 stands apart from OnImport, with its own IsEnabledImport2 flag. The suffix 2
        /// marks a separate command, not an overload.
        /// </summary>
        void OnImport2();

        void OnExport();

        void OnEvidencniKniha();

        void OnVyuzitiZaruk();

        void OnVykonUzivatelu();

        void OnUlozitNastaveni();

        void OnSetreni();

        void OnDavkaL3O();

        void OnKopieDoTIR();

        void OnKopieDoTcpV();

        void OnKopieDoSD();

        void OnManipulace();

        void OnTisk();

        void OnTiskSD();

        void OnTiskSDFull();

        void OnTiskESDFull();

        /// <summary>
        /// OnTisk2 is likewise separate from OnTisk, and each is paired with its own flag.
        /// </summary>
        void OnTisk2();

        void OnTiskDV1();

        void OnTiskDD();

        void OnTiskEUR();

        void OnTiskCOR();

        void OnTiskATR();

        void OnTiskJSD();
        void OnTiskJSDPlusAWB();

        void OnTiskCeny();

        void OnTiskPredlozeneDoklady();

        void OnTiskVymerenePoplatky();
        
        void OnTiskSeznamOdesilatelu();
        
        void OnTiskSeznamVyvozcu();

        void OnPredchoziDoklady();

        void OnTiskCMR();

        void OnNovyIMODGD();

        void OnKopieDoCMR();

        /// <summary>
        /// The OnVyber handlers form a group of ten, and each has its own IsEnabledVyber flag. The
        /// flags for OnVyberVse and OnVyberZeSouboru are declared apart from the other eight.
        /// </summary>
        void OnVyberVse();

        void OnVyberZeSouboru();

        void OnVyberFiltr();

        void OnVyberZrusit();

        void OnVyberTiskDoc();

        void OnVyberOdeslat();

        void OnVyberSmazat();

        void OnVyberINFOOdeslat();

        void OnVyberKopieDoNovy();

        void OnVyberPrevodDoTcpV();

        void OnKopieDoEUR1();

        void OnOPSYS();

        void OnKopieDoDovozu();
        
        void OnKopieDoVystupu();

        void OnKopieDoPresunSD();

        void OnKopieDoDovozZNH();
        
        void OnDotazStavSD();

        void OnRozporNKs();

        void OnNaslednaEvidence();

        void OnZaznamy();

        void OnZaznamyStav();

        void OnPZS();

        void OnEvidence();

        void OnTiskStitku();

        void OnTiskStitkuM();

        void OnExportSeznamu();

        void OnExportVDDPdf();

        /// <summary>
        /// OnInfoOVykladce pairs with the settable IsEnabledInfoOVykladce. The get-only
        /// IsEnabledInfoVykladce further down is a different member.
        /// </summary>
        void OnInfoOVykladce();

        void OnEvidencniKnihaVybraneDoklady();

        void OnEvidenceVyvozuSelectedItem();

        void OnTiskSeznamu();

        void OnTiskSeznamu2();

        /// <summary>
        /// The numbered list handlers are OnTiskSeznamu, 2, 5 and 6. The interface declares no 3 or
        /// 4, and each of the four has a matching flag.
        /// </summary>
        void OnTiskSeznamu5();
        void OnTiskSeznamu6();
        /// <summary>
        /// The flags for OnTiskCBAM and OnTiskZpetnyDovoz are declared last, just before TypModulu,
        /// rather than next to the other print flags.
        /// </summary>
        void OnTiskCBAM();
        void OnTiskZpetnyDovoz();

        void OnTiskSeznamVymer();
        
        void OnTiskSeznamVymer2();

        void OnOdpisy();

        void OnSoupiskaJSD();

        void OnSoupiskaZNH();

        void OnKurzy();

        void OnPrehledDokladu();

        void OnKopieCY();

        void OnKopieDoDDovoz();

        void OnKopieDoDDovozZNH();

        void OnDoplneniPE();

        void OnServis();

        void OnZpatky();

        void OnCelniVymer();

        void OnOznacitJakoPrectene();

        void OnOznacitVseJakoPrectene();

        void OnPrilohy();

        void OnKopirovatBunkuDoClipboardu();

        void OnClearColumnFilter();

        void OnNovyOPRI();

        void OnNovyUkonceniVyvozuSo();

        /// <summary>
        /// Its flag is declared as IsEnabledDodatečnéJSD, with accented letters. C# treats these as
        /// different characters, so code that builds or searches member names from the handler
        /// suffix will not find it.
        /// </summary>
        void OnDodatecneJSD();

        void OnNovyVratka();

        void OnNovyOdpis();

        void OnOdpisZeZR();

        void OnNovyZD();

        void OnNovyPresunSD();

        void OnPotvrditVratku();

        void OnPrijmovyDoklad();

        void OnAzsProdlouzeni();
        /// <summary>
        /// Its flag, IsEnabledDoplnitDatumyPropusteni, is declared between IsEnabledServis and
        /// IsEnabledZpatky. Member order means nothing in an interface, so pairs must be matched by
        /// name.
        /// </summary>
        void OnDoplnitDatumyPropusteni();
        
        void OnZakazatKopii();

        void OnPotvrzeniODPH();

        /// <summary>
        /// All flags except IsEnabledInfoVykladce have both get and set, so any holder of the
        /// interface can turn a command on or off. Setting a flag to false does not stop its
        /// handler from being called directly.
        /// </summary>
        bool IsEnabledObnovitSmazany { get; set; }

        /// <summary>
        /// Has no OnNovySpolecnyTranzit counterpart; callers can read and set it, but the interface
        /// gives it no command to guard.
        /// </summary>
        bool IsEnabledNovySpolecnyTranzit { get; set; }

        bool IsEnabledNovyManifest { get; set; }

        bool IsEnabledUpravit { get; set; }

        bool IsEnabledOpravit { get; set; }

        bool IsEnabledKopirovat { get; set; }

        bool IsEnabledSmazat { get; set; }

        bool IsEnabledOdeslat { get; set; }

        bool IsEnabledOznameniOPredlozeniZbozi { get; set; }

        bool IsEnabledOdpovedNaVyzvu { get; set; }

        bool IsEnabledPotvrzeniVymeru { get; set; }

        bool IsEnabledPotvrzeniOdletu { get; set; }

        bool IsEnabledReseniNesrovnalosti { get; set; }

        bool IsEnabledOvereniSP { get; set; }

        bool IsEnabledStorno { get; set; }

        bool IsEnabledPosledniZprava { get; set; }

        bool IsEnabledSeznamZprav { get; set; }

        bool IsEnabledProhlednout { get; set; }

        bool IsEnabledTiskTDD { get; set; }

        bool IsEnabledTiskTDDNew { get; set; }

        bool IsEnabledTiskTBDD { get; set; }

        bool IsEnabledTiskVDD { get; set; }

        bool IsEnabledTiskAD { get; set; }

        bool IsEnabledTiskHS { get; set; }

        bool IsEnabledEvidenceVyvozu { get; set; }

        bool IsEnabledFiltr { get; set; }

        /// <summary>
        /// Declared here, among the early flags, while the other IsEnabledVyber flags follow
        /// IsEnabledKopieDoCMR further down.
        /// </summary>
        bool IsEnabledVyberVse { get; set; }

        bool IsEnabledVyberZeSouboru { get; set; }

        bool IsEnabledNovyPodleSablony { get; set; }

        bool IsEnabledUpravitSablonu { get; set; }

        bool IsEnabledImport { get; set; }

        bool IsEnabledImport2 { get; set; }

        bool IsEnabledExport { get; set; }

        bool IsEnabledEvidencniKniha { get; set; }

        bool IsEnabledVyuzitiZaruk { get; set; }

        bool IsEnabledVykonUzivatelu { get; set; }

        bool IsEnabledUlozitNastaveni { get; set; }

        bool IsEnabledSetreni { get; set; }

        bool IsEnabledDavkaL3O { get; set; }

        bool IsEnabledKopieDoTIR { get; set; }

        bool IsEnabledKopieDoTcpV { get; set; }

        bool IsEnabledKopieDoSD { get; set; }

        bool IsEnabledManipulace { get; set; }

        bool IsEnabledTisk { get; set; }

        bool IsEnabledTiskSD { get; set; }

        bool IsEnabledTiskSDFull { get; set; }

        bool IsEnabledTiskESDFull { get; set; }

        bool IsEnabledTisk2 { get; set; }

        bool IsEnabledTiskDV1 { get; set; }

        bool IsEnabledTiskDD { get; set; }

        bool IsEnabledTiskEUR { get; set; }

        bool IsEnabledTiskCOR { get; set; }

        bool IsEnabledTiskATR { get; set; }

        bool IsEnabledTiskJSD { get; set; }

        bool IsEnabledTiskJSDPlusAWB { get; set; }

        bool IsEnabledTiskCeny { get; set; }

        bool IsEnabledTiskPredlozeneDoklady { get; set; }

        bool IsEnabledTiskVymerenePoplatky { get; set; }

        bool IsEnabledTiskSeznamOdesilatelu { get; set; }

        bool IsEnabledTiskSeznamVyvozcu { get; set; }

        bool IsEnabledPredchoziDoklady { get; set; }

        bool IsEnabledTiskCMR { get; set; }

        bool IsEnabledNovyIMODGD { get; set; }

        bool IsEnabledKopieDoCMR { get; set; }

        bool IsEnabledVyberFiltr { get; set; }

        bool IsEnabledVyberZrusit { get; set; }

        bool IsEnabledVyberTiskDoc { get; set; }

        bool IsEnabledVyberOdeslat { get; set; }

        bool IsEnabledVyberSmazat { get; set; }

        bool IsEnabledVyberINFOOdeslat { get; set; }

        bool IsEnabledVyberKopieDoNovy { get; set; }

        bool IsEnabledVyberPrevodDoTcpV { get; set; }

        bool IsEnabledKopieDoEUR1 { get; set; }

        bool IsEnabledOPSYS { get; set; }

        bool IsEnabledKopieDoDovozu { get; set; }

        bool IsEnabledKopieDoVystupu { get; set; }

        bool IsEnabledKopieDoPresunSD { get; set; }

        bool IsEnabledKopieDoDovozZNH { get; set; }
        
        bool IsEnabledDotazStavSD { get; set; }

        bool IsEnabledRozporNKs { get; set; }

        bool IsEnabledNaslednaEvidence { get; set; }

        bool IsEnabledZaznamy { get; set; }

        bool IsEnabledZaznamyStav { get; set; }

        bool IsEnabledPZS { get; set; }

        bool IsEnabledEvidence { get; set; }

        bool IsEnabledTiskStitku { get; set; }

        bool IsEnabledTiskStitkuM { get; set; }

        bool IsEnabledExportSeznamu { get; set; }

        bool IsEnabledExportVDDPdf { get; set; }

        bool IsEnabledInfoOVykladce { get; set; }

        bool IsEnabledEvidencniKnihaVybraneDoklady { get; set; }

        bool IsEnabledEvidenceVyvozuSelectedItem { get; set; }

        bool IsEnabledSoupiskaJSD { get; set; }

        bool IsEnabledSoupiskaZNH { get; set; }

        bool IsEnabledKurzy { get; set; }

        bool IsEnabledTiskSeznamu { get; set; }

        bool IsEnabledTiskSeznamu2 { get; set; }

        /// <summary>
        /// IsEnabledTiskSeznamu5 and IsEnabledTiskSeznamu6 match the two numbered handlers of the
        /// same suffix.
        /// </summary>
        bool IsEnabledTiskSeznamu5 { get; set; }
        bool IsEnabledTiskSeznamu6 { get; set; }

        bool IsEnabledTiskSeznamVymer { get; set; }

        bool IsEnabledTiskSeznamVymer2 { get; set; }

        bool IsEnabledOdpisy { get; set; }

        bool IsEnabledPrehledDokladu { get; set; }

        bool IsEnabledKopieCY { get; set; }

        bool IsEnabledKopieDoDDovoz { get; set; }

        bool IsEnabledKopieDoDDovozZNH { get; set; }

        bool IsEnabledDoplneniPE { get; set; }

        bool IsEnabledServis { get; set; }

        bool IsEnabledDoplnitDatumyPropusteni { get; set; }

        bool IsEnabledZpatky { get; set; }

        bool IsEnabledCelniVymer { get; set; }

        bool IsEnabledPrilohy { get; set; }

        bool IsEnabledOznacitJakoPrectene { get; set; }

        bool IsEnabledOznacitVseJakoPrectene { get; set; }

        /// <summary>
        /// This is the only get-only flag. An implementing class must still supply it alongside
        /// IsEnabledInfoOVykladce, and code that sees only the interface can read it but not assign
        /// it.
        /// </summary>
        bool IsEnabledInfoVykladce { get; }

        bool IsEnabledKopirovatBunkuDoClipboardu { get; set; }

        bool IsEnabledClearColumnFilter { get; set; }

        bool IsEnabledNovyOPRI { get; set; }

        bool IsEnabledNovyUkonceniVyvozuSo { get; set; }

        /// <summary>
        /// The accented spelling is part of the identifier, so implementers and callers must use it
        /// exactly.
        /// </summary>
        bool IsEnabledDodatečnéJSD { get; set; }

        bool IsEnabledNovyVratka { get; set; }

        bool IsEnabledNovyOdpis { get; set; }

        bool IsEnabledOdpisZeZR { get; set; }

        bool IsEnabledNovyZD { get; set; }

        bool IsEnabledNovyPresunSD { get; set; }

        bool IsEnabledPotvrditVratku { get; set; }

        bool IsEnabledPrijmovyDoklad { get; set; }

        bool IsEnabledAzsProdlouzeni { get; set; }

        bool IsEnabledZakazatKopii { get; set; }

        /// <summary>
        /// IsEnabledTiskCBAM and IsEnabledTiskZpetnyDovoz pair with OnTiskCBAM and
        /// OnTiskZpetnyDovoz, which are declared right after OnTiskSeznamu6.
        /// </summary>
        bool IsEnabledTiskCBAM { get; set; }

        bool IsEnabledTiskZpetnyDovoz { get; set; }

        bool IsEnabledPotvrzeniODPH { get; set; }

        /// <summary>
        /// TypModulu is the only member that is neither a void handler nor a bool flag. It is
        /// read-only through the interface, so its value is fixed by the implementing class.
        /// </summary>
        TypModuluEnum TypModulu { get; }
    }
}
