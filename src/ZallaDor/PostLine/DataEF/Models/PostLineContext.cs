/*
 * Exposes the PostLine database to Entity Framework Core as one unit of work, with each DbSet
 * property giving a queryable, change-tracked set for a single entity type. Callers build the
 * context with injected options or with no arguments, query or add entities through the sets, and
 * then call the inherited SaveChanges. Every set shares the context's one change tracker and
 * connection, so edits made through different sets are saved together in a single SaveChanges
 * call. As with any DbContext, one instance must not be used by several threads at once; give each
 * unit of work its own context.
 */
using Microsoft.EntityFrameworkCore;
using Log = ZallaDor.PostLine.DataEF.Models.Logy.Log;

namespace ZallaDor.PostLine.DataEF.Models
{
    public partial class PostLineContext : DbContext
    {
        /// <summary>
        /// The parameterless constructor passes no options to DbContext, so the database provider
        /// and connection must come from OnConfiguring. If nothing configures a provider, EF Core
        /// throws an InvalidOperationException at the first query or save, not at construction.
        /// </summary>
        public PostLineContext()
        {
        }

        /// <summary>
        /// Dependency injection uses this constructor, for example through
        /// AddDbContext&lt;PostLineContext&gt;, to pass the provider and connection settings. The
        /// options are typed to this context, so options built for another DbContext type will not
        /// compile here.
        /// </summary>
        public PostLineContext(DbContextOptions<PostLineContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// The DbContext base constructor finds every DbSet property that has a public setter and
        /// assigns it a set instance. That is why these properties can be used straight after
        /// construction without being set by hand. They are virtual so a subclass, such as a test
        /// double, can override them with its own sets.
        /// </summary>
        public virtual DbSet<ADRS> ADRS { get; set; }
        /// <summary>
        /// By EF Core convention, the property name is also the default table name for its entity
        /// type. Renaming a property like this one can therefore change which table it maps to,
        /// unless the mapping names the table explicitly.
        /// </summary>
        public virtual DbSet<Adresar> Adresar { get; set; }
        public virtual DbSet<CMR> CMR { get; set; }
        /// <summary>
        /// CMR and CMRView are separate entity types, so the change tracker keeps their instances
        /// apart. Editing an object loaded through one never changes an object loaded through the
        /// other in memory.
        /// </summary>
        public virtual DbSet<CMRView> CMRView { get; set; }
        public virtual DbSet<CODP01> CODP01 { get; set; }
        public virtual DbSet<CODS01> CODS01 { get; set; }
        public virtual DbSet<COT01> COT01 { get; set; }
        public virtual DbSet<CasovaRazitkaFiltr> CasovaRazitkaFiltr { get; set; }
        public virtual DbSet<DovozCP> DovozCP { get; set; }
        public virtual DbSet<DovozCPView> DovozCPView { get; set; }
        public virtual DbSet<DovozCPViewEXC> DovozCPViewEXC { get; set; }
        public virtual DbSet<DovozESD> DovozESD { get; set; }
        public virtual DbSet<DovozESDView> DovozESDView { get; set; }
        public virtual DbSet<DovozSD> DovozSD { get; set; }
        public virtual DbSet<DovozSDView> DovozSDView { get; set; }
        public virtual DbSet<DovozSVP> DovozSVP { get; set; }
        public virtual DbSet<DovozSVPView> DovozSVPView { get; set; }
        public virtual DbSet<ETDO> ETDO { get; set; }
        public virtual DbSet<ETDOView> ETDOView { get; set; }
        public virtual DbSet<ETDU> ETDU { get; set; }
        public virtual DbSet<ETDUView> ETDUView { get; set; }
        public virtual DbSet<EUR1> EUR1 { get; set; }
        public virtual DbSet<EUR1View> EUR1View { get; set; }
        public virtual DbSet<FldNameView> FldNameView { get; set; }
        public virtual DbSet<KLIST> KLIST { get; set; }
        public virtual DbSet<KnihaDovozCP> KnihaDovozCP { get; set; }
        public virtual DbSet<KnihaTcpP> KnihaTcpP { get; set; }
        public virtual DbSet<KnihaTcpPView> KnihaTcpPView { get; set; }
        public virtual DbSet<KnihaTcpV> KnihaTcpV { get; set; }
        public virtual DbSet<KnihaTcpVView> KnihaTcpVView { get; set; }
        public virtual DbSet<KnihaVystup> KnihaVystup { get; set; }
        public virtual DbSet<KnihaVystupView> KnihaVystupView { get; set; }
        public virtual DbSet<KnihaVyvoz> KnihaVyvoz { get; set; }
        public virtual DbSet<KnihaVyvozView> KnihaVyvozView { get; set; }
        /// <summary>
        /// The property and its entity type share the name Log. The type argument refers to the
        /// aliased Logy type, because only types are considered when a name is resolved inside a
        /// type argument.
        /// </summary>
        public virtual DbSet<Log> Log { get; set; }
        public virtual DbSet<Manifest> Manifest { get; set; }
        public virtual DbSet<ManifestView> ManifestView { get; set; }
        public virtual DbSet<Nastaveni> Nastaveni { get; set; }
        public virtual DbSet<RefTable> RefTable { get; set; }
        public virtual DbSet<StavCMR> StavCMR { get; set; }
        public virtual DbSet<StavDovozCP> StavDovozCP { get; set; }
        public virtual DbSet<StavDovozESD> StavDovozESD { get; set; }
        public virtual DbSet<StavDovozSD> StavDovozSD { get; set; }
        public virtual DbSet<StavDovozSVP> StavDovozSVP { get; set; }
        public virtual DbSet<StavETD> StavETD { get; set; }
        public virtual DbSet<StavEUR1> StavEUR1 { get; set; }
        public virtual DbSet<StavManifest> StavManifest { get; set; }
        public virtual DbSet<StavTcpPrijate> StavTcpPrijate { get; set; }
        public virtual DbSet<StavTcpVydane> StavTcpVydane { get; set; }
        public virtual DbSet<StavVystup> StavVystup { get; set; }
        public virtual DbSet<StavVystupEXS> StavVystupEXS { get; set; }
        public virtual DbSet<StavVyvoz> StavVyvoz { get; set; }
        public virtual DbSet<StavZarukyDotaz> StavZarukyDotaz { get; set; }
        public virtual DbSet<StavZarukyRegKod> StavZarukyRegKod { get; set; }
        public virtual DbSet<TcpPrijate> TcpPrijate { get; set; }
        public virtual DbSet<TcpPrijateView> TcpPrijateView { get; set; }
        public virtual DbSet<TcpVydane> TcpVydane { get; set; }
        public virtual DbSet<TcpVydaneView> TcpVydaneView { get; set; }
        public virtual DbSet<Uzivatel> Uzivatel { get; set; }
        public virtual DbSet<Vystup> Vystup { get; set; }
        public virtual DbSet<VystupEXS> VystupEXS { get; set; }
        public virtual DbSet<VystupEXSView> VystupEXSView { get; set; }
        public virtual DbSet<VystupView> VystupView { get; set; }
        public virtual DbSet<VyuzitiZajisteni> VyuzitiZajisteni { get; set; }
        public virtual DbSet<Vyvoz> Vyvoz { get; set; }
        public virtual DbSet<VyvozView> VyvozView { get; set; }
        public virtual DbSet<ZarukyDotaz> ZarukyDotaz { get; set; }
        public virtual DbSet<ZarukyDotazView> ZarukyDotazView { get; set; }
        public virtual DbSet<ZarukyRegKod> ZarukyRegKod { get; set; }
        public virtual DbSet<ZarukyRegKodView> ZarukyRegKodView { get; set; }
        public virtual DbSet<ZaznamyTcpP> ZaznamyTcpP { get; set; }
        public virtual DbSet<ZaznamyTcpV> ZaznamyTcpV { get; set; }
        public virtual DbSet<Zprava> Zprava { get; set; }
        /// <summary>
        /// Lowercase property names are kept as they are because C# is case-sensitive. Code must
        /// use exactly this spelling, so context.anone works and context.Anone does not compile.
        /// </summary>
        public virtual DbSet<anone> anone { get; set; }
        public virtual DbSet<baleni> baleni { get; set; }
        public virtual DbSet<celu> celu { get; set; }
        public virtual DbSet<celu_DEP> celu_DEP { get; set; }
        public virtual DbSet<celu_DES_CZ> celu_DES_CZ { get; set; }
        public virtual DbSet<celu_exp> celu_exp { get; set; }
        public virtual DbSet<celu_ext> celu_ext { get; set; }
        public virtual DbSet<chb1> chb1 { get; set; }
        public virtual DbSet<citkod> citkod { get; set; }
        public virtual DbSet<citzbo> citzbo { get; set; }
        /// <summary>
        /// cs_anone is a separate entity type from anone, with its own set. A query or change
        /// through one never reads or writes the other's tracked entities.
        /// </summary>
        public virtual DbSet<cs_anone> cs_anone { get; set; }
        public virtual DbSet<cs_badcert> cs_badcert { get; set; }
        public virtual DbSet<cs_baleni> cs_baleni { get; set; }
        public virtual DbSet<cs_celu> cs_celu { get; set; }
        public virtual DbSet<cs_chb1> cs_chb1 { get; set; }
        public virtual DbSet<cs_citkod> cs_citkod { get; set; }
        public virtual DbSet<cs_citzbo> cs_citzbo { get; set; }
        public virtual DbSet<cs_dekll> cs_dekll { get; set; }
        public virtual DbSet<cs_deklnt> cs_deklnt { get; set; }
        public virtual DbSet<cs_deklp> cs_deklp { get; set; }
        public virtual DbSet<cs_dodmuko> cs_dodmuko { get; set; }
        public virtual DbSet<cs_dodp> cs_dodp { get; set; }
        public virtual DbSet<cs_dokkat> cs_dokkat { get; set; }
        public virtual DbSet<cs_dokpre> cs_dokpre { get; set; }
        public virtual DbSet<cs_doktyp> cs_doktyp { get; set; }
        public virtual DbSet<cs_dopr2> cs_dopr2 { get; set; }
        public virtual DbSet<cs_drudo> cs_drudo { get; set; }
        public virtual DbSet<cs_druhjsd> cs_druhjsd { get; set; }
        public virtual DbSet<cs_elementy> cs_elementy { get; set; }
        public virtual DbSet<cs_gpa03> cs_gpa03 { get; set; }
        public virtual DbSet<cs_hospodazs> cs_hospodazs { get; set; }
        public virtual DbSet<cs_hospodpcd> cs_hospodpcd { get; set; }
        public virtual DbSet<cs_hs6> cs_hs6 { get; set; }
        public virtual DbSet<cs_jazyk> cs_jazyk { get; set; }
        public virtual DbSet<cs_jistota> cs_jistota { get; set; }
        public virtual DbSet<cs_jm> cs_jm { get; set; }
        public virtual DbSet<cs_jmodpis> cs_jmodpis { get; set; }
        public virtual DbSet<cs_kn> cs_kn { get; set; }
        public virtual DbSet<cs_kraj> cs_kraj { get; set; }
        public virtual DbSet<cs_kurz> cs_kurz { get; set; }
        public virtual DbSet<cs_mena> cs_mena { get; set; }
        public virtual DbSet<cs_mistopn> cs_mistopn { get; set; }
        public virtual DbSet<cs_mjt> cs_mjt { get; set; }
        public virtual DbSet<cs_nebchem> cs_nebchem { get; set; }
        public virtual DbSet<cs_obchodnioperace> cs_obchodnioperace { get; set; }
        public virtual DbSet<cs_oblcislo> cs_oblcislo { get; set; }
        public virtual DbSet<cs_oblpopis> cs_oblpopis { get; set; }
        public virtual DbSet<cs_odklad> cs_odklad { get; set; }
        public virtual DbSet<cs_odpady> cs_odpady { get; set; }
        public virtual DbSet<cs_odpadyzv> cs_odpadyzv { get; set; }
        public virtual DbSet<cs_platpre> cs_platpre { get; set; }
        public virtual DbSet<cs_podminky> cs_podminky { get; set; }
        public virtual DbSet<cs_polsa> cs_polsa { get; set; }
        public virtual DbSet<cs_popl> cs_popl { get; set; }
        public virtual DbSet<cs_prospech> cs_prospech { get; set; }
        public virtual DbSet<cs_rezim_eu> cs_rezim_eu { get; set; }
        public virtual DbSet<cs_roldop> cs_roldop { get; set; }
        public virtual DbSet<cs_rolecu> cs_rolecu { get; set; }
        public virtual DbSet<cs_rozporsz> cs_rozporsz { get; set; }
        public virtual DbSet<cs_tarpkod> cs_tarpkod { get; set; }
        public virtual DbSet<cs_tarzbozi> cs_tarzbozi { get; set; }
        public virtual DbSet<cs_typskl> cs_typskl { get; set; }
        public virtual DbSet<cs_udv> cs_udv { get; set; }
        public virtual DbSet<cs_ukazvoko> cs_ukazvoko { get; set; }
        public virtual DbSet<cs_uplacs> cs_uplacs { get; set; }
        public virtual DbSet<cs_upresneni> cs_upresneni { get; set; }
        public virtual DbSet<cs_vysl> cs_vysl { get; set; }
        public virtual DbSet<cs_zajdl_ko> cs_zajdl_ko { get; set; }
        public virtual DbSet<cs_zavtra> cs_zavtra { get; set; }
        public virtual DbSet<cs_zeme> cs_zeme { get; set; }
        public virtual DbSet<cs_zpp> cs_zpp { get; set; }
        public virtual DbSet<cs_zpuproc> cs_zpuproc { get; set; }
        public virtual DbSet<cs_zpzast> cs_zpzast { get; set; }
        public virtual DbSet<cs_zvlzazn> cs_zvlzazn { get; set; }
        /// <summary>
        /// dekll and dekll_v are separate entity types as well. Saving an added dekll entity never
        /// creates a dekll_v entity, and the reverse is also true.
        /// </summary>
        public virtual DbSet<dekll> dekll { get; set; }
        public virtual DbSet<dekll_v> dekll_v { get; set; }
        public virtual DbSet<deklnt> deklnt { get; set; }
        public virtual DbSet<deklp> deklp { get; set; }
        public virtual DbSet<dodmuko> dodmuko { get; set; }
        public virtual DbSet<dodp> dodp { get; set; }
        public virtual DbSet<dokpre> dokpre { get; set; }
        public virtual DbSet<dokpre_v> dokpre_v { get; set; }
        public virtual DbSet<doktyp> doktyp { get; set; }
        public virtual DbSet<doktyp_d> doktyp_d { get; set; }
        public virtual DbSet<doktyp_v> doktyp_v { get; set; }
        public virtual DbSet<drudo> drudo { get; set; }
        public virtual DbSet<drudo_d> drudo_d { get; set; }
        public virtual DbSet<druhjsd> druhjsd { get; set; }
        public virtual DbSet<elementy> elementy { get; set; }
        public virtual DbSet<priravik_urgence> priravik_urgence { get; set; }
        public virtual DbSet<gpa03> gpa03 { get; set; }
        public virtual DbSet<hs6> hs6 { get; set; }
        public virtual DbSet<jazyk> jazyk { get; set; }
        public virtual DbSet<jm> jm { get; set; }
        public virtual DbSet<kn> kn { get; set; }
        public virtual DbSet<kraj> kraj { get; set; }
        public virtual DbSet<kurz> kurz { get; set; }
        public virtual DbSet<mena> mena { get; set; }
        public virtual DbSet<mistopn> mistopn { get; set; }
        public virtual DbSet<nebchem> nebchem { get; set; }
        public virtual DbSet<obchodnioperace> obchodnioperace { get; set; }
        public virtual DbSet<odpady> odpady { get; set; }
        public virtual DbSet<odpadyzv> odpadyzv { get; set; }
        public virtual DbSet<podminky> podminky { get; set; }
        public virtual DbSet<polsa> polsa { get; set; }
        public virtual DbSet<prospech> prospech { get; set; }
        public virtual DbSet<rezim_eu> rezim_eu { get; set; }
        public virtual DbSet<roldop> roldop { get; set; }
        public virtual DbSet<rolecu> rolecu { get; set; }
        public virtual DbSet<typskl> typskl { get; set; }
        /// <summary>
        /// Like every other set, these are available only through a live context. An IQueryable
        /// built from them runs nothing until it is enumerated, so it must be enumerated before the
        /// context is disposed.
        /// </summary>
        public virtual DbSet<ua_articles> ua_articles { get; set; }
        public virtual DbSet<ua_exports> ua_exports { get; set; }
        public virtual DbSet<ua_exports_details> ua_exports_details { get; set; }
        public virtual DbSet<ua_hs_gpd> ua_hs_gpd { get; set; }
        public virtual DbSet<ucsCisloPovoleniSkladu> ucsCisloPovoleniSkladu { get; set; }
        public virtual DbSet<ucsIdSubjektu> ucsIdSubjektu { get; set; }
        public virtual DbSet<ucsKodSchvalenehoUZ> ucsKodSchvalenehoUZ { get; set; }
        public virtual DbSet<ucsTaricPopisHistorie> ucsTaricPopisHistorie { get; set; }
        public virtual DbSet<ucsTaricDescriptionHistory> ucsTaricDescriptionHistory { get; set; }
        public virtual DbSet<ucsZboziHistorie> ucsZboziHistorie { get; set; }
        public virtual DbSet<ucsZboziHistoriePredlozeneDoklady> ucsZboziHistoriePredlozeneDoklady { get; set; }
        public virtual DbSet<ucsZajisteni> ucsZajisteni { get; set; }
        public virtual DbSet<udv> udv { get; set; }
        /// <summary>
        /// Each v_-prefixed set has its own entity type, separate from the set without the prefix.
        /// For example, Adresar and v_Adresar track their entities independently.
        /// </summary>
        public virtual DbSet<v_Adresar> v_Adresar { get; set; }
        public virtual DbSet<v_CasovaRazitkaFiltr> v_CasovaRazitkaFiltr { get; set; }
        public virtual DbSet<v_Zprava> v_Zprava { get; set; }
        public virtual DbSet<vysl> vysl { get; set; }
        public virtual DbSet<vysl_cuexp> vysl_cuexp { get; set; }
        public virtual DbSet<vysl_cuext> vysl_cuext { get; set; }
        public virtual DbSet<zajdl_ko> zajdl_ko { get; set; }
        public virtual DbSet<zajdl_ko_ncts> zajdl_ko_ncts { get; set; }
        public virtual DbSet<zavtra> zavtra { get; set; }
        public virtual DbSet<zbozkod> zbozkod { get; set; }
        public virtual DbSet<zbozkod_v> zbozkod_v { get; set; }
        public virtual DbSet<zeme> zeme { get; set; }
        public virtual DbSet<zeme63> zeme63 { get; set; }
        public virtual DbSet<zeme71> zeme71 { get; set; }
        public virtual DbSet<zeme9> zeme9 { get; set; }
        public virtual DbSet<zeme9_v> zeme9_v { get; set; }
        public virtual DbSet<zeme_d> zeme_d { get; set; }
        public virtual DbSet<zeme_v> zeme_v { get; set; }
        public virtual DbSet<zpzast> zpzast { get; set; }
        public virtual DbSet<zvlzazn> zvlzazn { get; set; }
        public virtual DbSet<zvlzazn_d> zvlzazn_d { get; set; }
        public virtual DbSet<zvlzazn_v> zvlzazn_v { get; set; }
        /// <summary>
        /// The type is fully qualified because, inside namespace ZallaDor.PostLine.DataEF.Models,
        /// the simple name TcpV resolves first to the sub-namespace TcpV. Writing DbSet&lt;TcpV&gt;
        /// would use a namespace as a type argument and would not compile.
        /// </summary>
        public virtual DbSet<ZallaDor.PostLine.DataEF.Models.TcpV.TcpV> TcpV { get; set; }
        /// <summary>
        /// The same rule applies here: TcpP alone would resolve to the
        /// ZallaDor.PostLine.DataEF.Models.TcpP namespace, so the full path picks the TcpP type
        /// inside it.
        /// </summary>
        public virtual DbSet<ZallaDor.PostLine.DataEF.Models.TcpP.TcpP> TcpP { get; set; }
        /// <summary>
        /// cs_celu_des is its own entity type, separate from cs_celu and celu_DES_CZ. Names that
        /// differ only in suffix or case point to different sets and possibly different default
        /// tables.
        /// </summary>
        public virtual DbSet<cs_celu_des> cs_celu_des { get; set; }
        public virtual DbSet<cs_celu_tra> cs_celu_tra { get; set; }
        public virtual DbSet<cs_cuskod> cs_cuskod { get; set; }
        public virtual DbSet<cs_dalpod_t> cs_dalpod_t { get; set; }
        public virtual DbSet<cs_deklp3_t> cs_deklp3_t { get; set; }
        public virtual DbSet<cs_dodptyp_t> cs_dodptyp_t { get; set; }
        public virtual DbSet<cs_dokpre3_t> cs_dokpre3_t { get; set; }
        public virtual DbSet<cs_doktypcuo> cs_doktypcuo { get; set; }
        public virtual DbSet<cs_drdebezp_t> cs_drdebezp_t { get; set; }
        public virtual DbSet<cs_drdekpol> cs_drdekpol { get; set; }
        public virtual DbSet<cs_drudo2_t> cs_drudo2_t { get; set; }
        public virtual DbSet<cs_drupodkl_t> cs_drupodkl_t { get; set; }
        public virtual DbSet<cs_jazykcs> cs_jazykcs { get; set; }
        public virtual DbSet<cs_jednotka_r> cs_jednotka_r { get; set; }
        public virtual DbSet<cs_kviden> cs_kviden { get; set; }
        public virtual DbSet<cs_menaeuro> cs_menaeuro { get; set; }
        public virtual DbSet<cs_nebzbozosn> cs_nebzbozosn { get; set; }
        public virtual DbSet<cs_prevyvdok> cs_prevyvdok { get; set; }
        public virtual DbSet<cs_rolucdor> cs_rolucdor { get; set; }
        public virtual DbSet<cs_statpris> cs_statpris { get; set; }
        public virtual DbSet<cs_typidead_t> cs_typidead_t { get; set; }
        /// <summary>
        /// EF Core builds the model from these properties when a PostLineContext is first used and
        /// caches it for the context type. A set added or removed here takes effect only after the
        /// program restarts. Every instance in one running program shares that single model.
        /// </summary>
        public virtual DbSet<cs_typidezd_t> cs_typidezd_t { get; set; }
    }
}
