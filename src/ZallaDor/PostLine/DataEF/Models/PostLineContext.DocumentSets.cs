/*
 * Registers the PostLine entity types with Entity Framework Core by giving the partial
 * PostLineContext one DbSet property per type, so each type can be queried with LINQ and tracked
 * for saving through this context. When EF Core builds the model it finds these properties and
 * adds their element types as entities. When a context object is created, EF Core fills the public
 * setters with set instances, so callers read the properties rather than assign them. The
 * properties are virtual so a derived or mock context can replace individual sets.
 */
using Microsoft.EntityFrameworkCore;

namespace ZallaDor.PostLine.DataEF.Models
{
    public partial class PostLineContext : DbContext
    {
        //PostLine
        public virtual DbSet<cs_typrdok_t> cs_typrdok_t { get; set; }
        /// <summary>
        /// Each set here is its own entity type, even where names differ only by a suffix, such as
        /// cs_typrdok_t here and cs_typrdok_v further down. A query on one returns only what that
        /// type is mapped to, and changes to one are tracked apart from the others.
        /// </summary>
        public virtual DbSet<cs_typumist> cs_typumist { get; set; }
        public virtual DbSet<cs_typzast_t> cs_typzast_t { get; set; }
        public virtual DbSet<cs_ukazoko_t> cs_ukazoko_t { get; set; }
        public virtual DbSet<cs_unlocext> cs_unlocext { get; set; }
        public virtual DbSet<cs_zemadr2_t> cs_zemadr2_t { get; set; }
        public virtual DbSet<cs_zempsc> cs_zempsc { get; set; }
        public virtual DbSet<cs_zvlzaz3_t> cs_zvlzaz3_t { get; set; }
        public virtual DbSet<cs_celu_dep> cs_celu_dep { get; set; }
        public virtual DbSet<cs_celu_txt> cs_celu_txt { get; set; }
        public virtual DbSet<cs_cel_ur_t> cs_cel_ur_t { get; set; }
        public virtual DbSet<cs_zajdl_ko_ncts> cs_zajdl_ko_ncts { get; set; }
        public virtual DbSet<cs_zbozkod_10> cs_zbozkod_10 { get; set; }
        public virtual DbSet<cs_zeme9> cs_zeme9 { get; set; }
        public virtual DbSet<cs_zeme_t> cs_zeme_t { get; set; }
        public virtual DbSet<cs_doktypcuu> cs_doktypcuu { get; set; }
        public virtual DbSet<cs_kodudal> cs_kodudal { get; set; }
        public virtual DbSet<cs_kvideud> cs_kvideud { get; set; }

        //VVyvoz
        public virtual DbSet<Models.VVyvoz.VVyvoz> VVyvoz { get; set; }
        public virtual DbSet<Models.VVystup.VVystup> VVystup { get; set; }
        public virtual DbSet<Models.VManifest.VManifest> VManifest { get; set; }
        public virtual DbSet<Models.VExs.VExs> VExs { get; set; }

        //VVyvoz Tabulky
        public virtual DbSet<cs_alteduk> cs_alteduk { get; set; }
        public virtual DbSet<cs_celu_ext_decl> cs_celu_ext_decl { get; set; }
        public virtual DbSet<cs_cel_ur2> cs_cel_ur2 { get; set; }
        public virtual DbSet<cs_cel_ur_v> cs_cel_ur_v { get; set; }
        public virtual DbSet<cs_dalpod_v> cs_dalpod_v { get; set; }
        public virtual DbSet<cs_deklp3_v> cs_deklp3_v { get; set; }
        public virtual DbSet<cs_dodptyp_v> cs_dodptyp_v { get; set; }
        public virtual DbSet<cs_dokpre3_v> cs_dokpre3_v { get; set; }
        public virtual DbSet<cs_drdebezp_v> cs_drdebezp_v { get; set; }
        public virtual DbSet<cs_drodcuo_v> cs_drodcuo_v { get; set; }
        public virtual DbSet<cs_drupodkl_v> cs_drupodkl_v { get; set; }

        public virtual DbSet<cs_drusklad> cs_drusklad { get; set; }
        public virtual DbSet<cs_funchb> cs_funchb { get; set; }
        public virtual DbSet<cs_jednotka_v> cs_jednotka_v { get; set; }
        public virtual DbSet<cs_kodmcuo_v> cs_kodmcuo_v { get; set; }
        public virtual DbSet<cs_kodrutra> cs_kodrutra { get; set; }
        public virtual DbSet<cs_konvcuvy> cs_konvcuvy { get; set; }
        public virtual DbSet<cs_konvprop> cs_konvprop { get; set; }
        public virtual DbSet<cs_mena_v> cs_mena_v { get; set; }
        public virtual DbSet<cs_mjint> cs_mjint { get; set; }
        public virtual DbSet<cs_typidead_v> cs_typidead_v { get; set; }
        public virtual DbSet<cs_typidezd_v> cs_typidezd_v { get; set; }
        public virtual DbSet<cs_typrdok_v> cs_typrdok_v { get; set; }
        public virtual DbSet<cs_typzast_v> cs_typzast_v { get; set; }
        public virtual DbSet<cs_ukazoko_v> cs_ukazoko_v { get; set; }
        public virtual DbSet<cs_xmlchb> cs_xmlchb { get; set; }
        public virtual DbSet<cs_zamodkl> cs_zamodkl { get; set; }
        public virtual DbSet<cs_zemadr2_v> cs_zemadr2_v { get; set; }
        public virtual DbSet<cs_zemeeu> cs_zemeeu { get; set; }
        public virtual DbSet<cs_zvlzaz3_v> cs_zvlzaz3_v { get; set; }
        public virtual DbSet<cs_celuvykon> cs_celuvykon { get; set; }

        //VExs
        public virtual DbSet<cs_celu_exp> cs_celu_exp { get; set; }
        public virtual DbSet<cs_drudo_v> cs_drudo_v { get; set; }
        public virtual DbSet<cs_rezimeu2_v> cs_rezimeu2_v { get; set; }
        public virtual DbSet<cs_zbozikod> cs_zbozikod { get; set; }
        public virtual DbSet<cs_zeme_v> cs_zeme_v { get; set; }

        public virtual DbSet<cs_povdru> cs_povdru { get; set; }
        public virtual DbSet<cs_celutvar> cs_celutvar { get; set; }
        public virtual DbSet<cs_patinfo> cs_patinfo { get; set; }

        public virtual DbSet<cs_povdru_dekl> cs_povdru_dekl { get; set; }

        //DovozPN
        public virtual DbSet<Models.DovozPN.DovozPN> DovozPN { get; set; }

        //DovozDU
        public virtual DbSet<Models.DovozDU.DovozDU> DovozDU { get; set; }
        /// <summary>
        /// The DovozDU child types are exposed under a DovozDU_ prefix. By EF Core convention a
        /// set's property name becomes its default table name unless configuration names one, and
        /// the prefix keeps these names apart from other sets. For example, DovozDU_goodsItem and
        /// GoodsItems further down hold different types. Exposing the children as sets also lets
        /// them be queried directly, not only by navigating from a DovozDU row.
        /// </summary>
        public virtual DbSet<Models.DovozDU.consignmentHouseLevel> DovozDU_consignmentHouseLevel { get; set; }
        public virtual DbSet<Models.DovozDU.receptacle> DovozDU_receptacle { get; set; }
        public virtual DbSet<Models.DovozDU.additionalInformation> DovozDU_additionalInformation { get; set; }
        public virtual DbSet<Models.DovozDU.arrivalTransportMeans> DovozDU_arrivalTransportMeans { get; set; }
        public virtual DbSet<Models.DovozDU.additionalSupplyChainActor> DovozDU_additionalSupplyChainActor { get; set; }
        public virtual DbSet<Models.DovozDU.communication> DovozDU_communication { get; set; }
        public virtual DbSet<Models.DovozDU.goodsItem> DovozDU_goodsItem { get; set; }
        public virtual DbSet<Models.DovozDU.transportEquipment> DovozDU_transportEquipment { get; set; }
        public virtual DbSet<Models.DovozDU.supportingDocuments> DovozDU_supportingDocuments { get; set; }
        public virtual DbSet<Models.DovozDU.previousDocument> DovozDU_previousDocument { get; set; }
        public virtual DbSet<Models.DovozDU.amendment> DovozDU_amendment { get; set; }
        public virtual DbSet<Models.DovozDU.cancellation> DovozDU_cancellation { get; set; }
        public virtual DbSet<Models.DovozDU.guaranteeReference> DovozDU_guaranteeReference { get; set; }
        public virtual DbSet<Models.DovozDU.typeOfControl> DovozDU_typeOfControl { get; set; }
        public virtual DbSet<Models.DovozDU.requestedDocument> DovozDU_requestedDocument { get; set; }
        public virtual DbSet<Models.DovozDU.notWrittenOffGoodsItems> DovozDU_notWrittenOffGoodsItems { get; set; }
        public virtual DbSet<Models.DovozDU.additionalReference> DovozDU_additionalReference { get; set; }
        public virtual DbSet<Models.DovozDU.packaging> DovozDU_packaging { get; set; }
        public virtual DbSet<Models.DovozDU.writeOff> DovozDU_writeOff { get; set; }

        /// <summary>
        /// These sets carry no DovozDU_ prefix, so their default names are the property names as
        /// written. cs_typzast here is a separate type from cs_typzast_t and cs_typzast_v above.
        /// </summary>
        public virtual DbSet<cs_letiste> cs_letiste { get; set; }
        public virtual DbSet<cs_dokpre_d> cs_dokpre_d { get; set; }
        public virtual DbSet<cs_typtrdok> cs_typtrdok { get; set; }
        public virtual DbSet<cs_typzast> cs_typzast { get; set; }
        
        public virtual DbSet<cs_rozsklad> cs_rozsklad { get; set; }
        public virtual DbSet<cs_typosoby> cs_typosoby { get; set; }
        public virtual DbSet<cs_zeme_d> cs_zeme_d { get; set; }
        public virtual DbSet<cs_zvlzaz_d> cs_zvlzaz_d { get; set; }
        public virtual DbSet<cs_celu_d> cs_celu_d { get; set; }
        public virtual DbSet<cs_zemeeu_d> cs_zemeeu_d { get; set; }
        public virtual DbSet<cs_doktyp_d> cs_doktyp_d { get; set; }
        public virtual DbSet<cs_typidezd_d> cs_typidezd_d { get; set; }
        public virtual DbSet<cs_ukazoko_d> cs_ukazoko_d { get; set; }

        //TETDO
        public virtual DbSet<Models.TETDO.TETDO> TETDO { get; set; }

        //TETDU
        public virtual DbSet<Models.TETDU.TETDU> TETDU { get; set; }

        //Records
        public virtual DbSet<Models.Records.Records> Records { get; set; }
        /// <summary>
        /// The property name GoodsItems is plural while its element type Records.GoodsItem is
        /// singular. The context exposes the set under the property name, and EF Core uses that
        /// name, not the class name, as the default table name.
        /// </summary>
        public virtual DbSet<Models.Records.GoodsItem> GoodsItems { get; set; }

        //DDovozZNH
        public virtual DbSet<Models.DDovozZNH.DDovozZNH> DDovozZNH { get; set; }

        //DDovozCP
        public virtual DbSet<Models.DDovozCP.DDovozCP> DDovozCP { get; set; }

        //DDovozPN (Queries.DDovozGetMrnByUcr)
        public virtual DbSet<Models.DDovozPN.DDovozPN> DDovozPN { get; set; }

        //DovozDU - NEv (the links Queries.DovozDUGetNEv reads)
        public virtual DbSet<DovozDUNEv> DovozDUNEv { get; set; }

    }
}
