/*
 * Extension methods on PostLineContext that look up the UUID of an active record in one of several
 * entity sets by a reference string. Each builds a LINQ query that keeps rows whose
 * Metadata_Aktivni is true and whose chosen column matches the argument, projects UUID, and takes
 * the first row. Most come as pairs: a synchronous method and an async one with the same filter.
 * No state is shared between methods; each call runs its own query on the context passed in.
 */
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Models;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        #region Vývoz

        #region Konečné vazby

        /// <summary>
        /// Finds an active export record by its UCR reference, optionally narrowed to one
        /// processing state. Because nothing is ordered, if several active rows share the UCR, the
        /// database decides which UUID comes back.
        /// </summary>
        public static Guid? Vyvoz(this PostLineContext context, string ucr, VyvozStav stav = default(VyvozStav))
        {
            // Metadata_Aktivni is nullable, so HasValue is checked first. A null flag counts as
            // inactive, the same as false. The UCR comparison has no ToLower, so whether case
            // matters depends on the database collation.
            var query = context.VVyvoz
                .Where(e => e.GoodsShipment_Consignment_referenceNumberUCR == ucr
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value);
            // The default enum value means "any state". With stav omitted, no state filter is
            // added. With a different member, only rows whose Metadata_Stav equals that member's
            // integer value remain. So a state whose numeric value equals the default can never be
            // filtered on by itself.
            if (stav != default(VyvozStav))
                query = query.Where(e => e.Metadata_Stav == (int)stav);
            // The query is still an IQueryable here, so the optional state condition joins the SQL
            // sent by FirstOrDefault. When nothing matches, the result is the default of the UUID
            // column's type, converted to Guid?.
            return query
                .Select(e => e.UUID)
                .FirstOrDefault();
        }

        /// <summary>
        /// Same lookup as Vyvoz, but keyed on the free-text note column. The match is exact,
        /// without lowercasing.
        /// </summary>
        public static Guid? Vyvoz_Poznamka(this PostLineContext context, string poznamka, VyvozStav stav = default(VyvozStav))
        {
            var query = context.VVyvoz
                .Where(e => e.Metadata_Poznamka == poznamka
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value);
            // Same rule as in Vyvoz: only a non-default stav adds the state condition.
            if (stav != default(VyvozStav))
                query = query.Where(e => e.Metadata_Stav == (int)stav);
            return query
                .Select(e => e.UUID)
                .FirstOrDefault();
        }

        #endregion

        #region Výstupní vazby

        #region Výstup

        /// <summary>
        /// Matches the export MRN case-insensitively by lowering both sides. For example, an
        /// argument of "ab12" finds a stored "AB12". Calling ToLower on a null mrn would fail
        /// before any matching happens.
        /// </summary>
        public static Guid? GetPostUuidPro_OUT_CD009(this PostLineContext context, string mrn)
            => context.VVystup
                .Where(e => e.ExportOperation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        /// <summary>
        /// Async twin of GetPostUuidPro_OUT_CD009 with an identical filter. Like any EF Core async
        /// query, it must finish before the same context runs another operation.
        /// </summary>
        public static async Task<Guid?> GetPostUuidPro_OUT_CD009Async(this PostLineContext context, string mrn)
            => await context.VVystup
                .Where(e => e.ExportOperation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        #endregion

        #region Manifest

        /// <summary>
        /// Looks up the manifest set by manifest reference number, not by an MRN column, even
        /// though the parameter is named mrn. The match is case-insensitive.
        /// </summary>
        public static Guid? GetPostUuidPro_Manifest_CD003A(this PostLineContext context, string mrn)
            => context.VManifest
                .Where(e => e.ExportOperation_manifestReferenceNumber.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        public static async Task<Guid?> GetPostUuidPro_Manifest_CD003AAsync(this PostLineContext context, string mrn)
            => await context.VManifest
                .Where(e => e.ExportOperation_manifestReferenceNumber.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        #endregion

        #region Exportní deklarace

        /// <summary>
        /// Case-insensitive MRN lookup in the VExs set. It is paired with the async method below.
        /// </summary>
        public static Guid? GetPostUuidPro_Exs(this PostLineContext context, string mrn)
            => context.VExs
                .Where(e => e.ExportOperation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        public static async Task<Guid?> GetPostUuidPro_ExsAsync(this PostLineContext context, string mrn)
            => await context.VExs
                .Where(e => e.ExportOperation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        /// <summary>
        /// Exact UCR match in VExs without lowercasing, unlike the MRN and LRN lookups. It has no
        /// async variant.
        /// </summary>
        public static Guid? GetPostUuidPro_Exs_UCR(this PostLineContext context, string ucr)
            => context.VExs
                .Where(e => e.Consignment_referenceNumberUCR == ucr
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        /// <summary>
        /// Exact note match in VExs. An argument differing only in letter case will not match
        /// unless the collation ignores case.
        /// </summary>
        public static Guid? GetPostUuidPro_Exs_Poznamka(this PostLineContext context, string poznamka)
            => context.VExs
                .Where(e => e.Metadata_Poznamka == poznamka
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        /// <summary>
        /// Case-insensitive lookup by the local reference number (LRN) in VExs. The async method
        /// below uses the same condition.
        /// </summary>
        public static Guid? GetPostUuidPro_Exs_LRN(this PostLineContext context, string lrn)
            => context.VExs
                .Where(e => e.ExportOperation_LRN.ToLower() == lrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        public static async Task<Guid?> GetPostUuidPro_ExsAsync_LRN(this PostLineContext context, string lrn)
            => await context.VExs
                .Where(e => e.ExportOperation_LRN.ToLower() == lrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        #endregion

        #endregion

        #endregion

        #region Dovoz

        #region Vstupní deklarace

        /// <summary>
        /// Import-side lookup in DovozPN by operation MRN. Both sides are lowered, and only rows
        /// with the active flag set count.
        /// </summary>
        public static Guid? GetPostUuidPro_Pn(this PostLineContext context, string mrn)
            => context.DovozPN
                .Where(e => e.operation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        public static async Task<Guid?> GetPostUuidPro_PnAsync(this PostLineContext context, string mrn)
            => await context.DovozPN
                .Where(e => e.operation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        /// <summary>
        /// Matches the presentation-notification LRN column, which differs from the MRN column used
        /// above. The async twin follows.
        /// </summary>
        public static Guid? GetPostUuidPro_Pn_LRN(this PostLineContext context, string lrn)
            => context.DovozPN
                .Where(e => e.presentationNotificationOperation_LRN.ToLower() == lrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        public static async Task<Guid?> GetPostUuidPro_PnAsync_LRN(this PostLineContext context, string lrn)
            => await context.DovozPN
                .Where(e => e.presentationNotificationOperation_LRN.ToLower() == lrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        #endregion

        #region Doprovodný doklad

        /// <summary>
        /// Looks up DovozDU by its temporary-storage MRN column. The comparison is case-insensitive
        /// and limited to active rows.
        /// </summary>
        public static Guid? GetPostUuidPro_Du(this PostLineContext context, string mrn)
            => context.DovozDU
                .Where(e => e.temporaryStorageOperation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        public static async Task<Guid?> GetPostUuidPro_DuAsync(this PostLineContext context, string mrn)
            => await context.DovozDU
                .Where(e => e.temporaryStorageOperation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        /// <summary>
        /// LRN lookup on DovozDU, using the same temporary-storage prefix on the column. It mirrors
        /// the async method below.
        /// </summary>
        public static Guid? GetPostUuidPro_Du_LRN(this PostLineContext context, string lrn)
            => context.DovozDU
                .Where(e => e.temporaryStorageOperation_LRN.ToLower() == lrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        public static async Task<Guid?> GetPostUuidPro_DuAsync_LRN(this PostLineContext context, string lrn)
            => await context.DovozDU
                .Where(e => e.temporaryStorageOperation_LRN.ToLower() == lrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        #endregion

        #region Žádost doručovacího úřadu

        /// <summary>
        /// Case-insensitive MRN lookup in DDovozZNH. The async twin follows with the same filter.
        /// </summary>
        public static Guid? GetPostUuidPro_Znh(this PostLineContext context, string mrn)
            => context.DDovozZNH
                .Where(e => e.ImportOperation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefault();

        public static async Task<Guid?> GetPostUuidPro_ZnhAsync(this PostLineContext context, string mrn)
            => await context.DDovozZNH
                .Where(e => e.ImportOperation_MRN.ToLower() == mrn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        /// <summary>
        /// Async only. The CRN is matched against Metadata_Info rather than a dedicated reference
        /// column, with both sides lowered.
        /// </summary>
        public static async Task<Guid?> GetPostUuidPro_ZnhAsync_CRN(this PostLineContext context, string crn)
            => await context.DDovozZNH
                .Where(e => e.Metadata_Info.ToLower() == crn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        #endregion

        #region Zprávy od celního úřadu

        /// <summary>
        /// Async lookup in DDovozCP. Like GetPostUuidPro_ZnhAsync_CRN, it compares the CRN
        /// case-insensitively with Metadata_Info and returns the first active match's UUID.
        /// </summary>
        public static async Task<Guid?> GetPostUuidPro_CpAsync(this PostLineContext context, string crn)
            => await context.DDovozCP
                .Where(e => e.Metadata_Info.ToLower() == crn.ToLower()
                    && e.Metadata_Aktivni.HasValue
                    && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .FirstOrDefaultAsync();

        #endregion

        #endregion
    }
}
