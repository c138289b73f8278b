/*
 * Looks up the UUID of an active import record by its LRN or MRN, with sync and async pairs that
 * apply the same filter. Each query lowercases both sides so the match ignores case, and keeps
 * only rows whose Metadata_Aktivni is true. It projects the UUID as a nullable Guid, so no match
 * yields null. The DovozCP lookups also require Metadata_DovozSOId to be null.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        /// <summary>
        /// Returns the UUID of an active DovozZNH row whose LRN equals lrn ignoring case, or null
        /// if none matches. The query has no ordering, so which row comes back when several match
        /// is not fixed.
        /// </summary>
        public static Guid? ZjistiUuidDovozZNH(PostLineContext context, string lrn)
        {
            // A null Metadata_Aktivni counts as inactive, because HasValue is checked before
            // Value.
            return context.DDovozZNH
                          .Where(e => e.ImportOperation_LRN.ToLower() == lrn.ToLower()
                                   && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value)
                          .Select(e => (Guid?)e.UUID)
                          .FirstOrDefault();
        }
        
        /// <summary>
        /// Async form of ZjistiUuidDovozZNH, with the same filter and a null result when nothing
        /// matches.
        /// </summary>
        public static async Task<Guid?> ZjistiUuidDovozZNHAsync(PostLineContext context, string lrn)
        {
            var result = await context.DDovozZNH
                                      .Where(e => e.ImportOperation_LRN.ToLower() == lrn.ToLower()
                                               && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value)
                                      .Select(e => (Guid?)e.UUID)
                                      .FirstOrDefaultAsync();
            return result;
        }

        /// <summary>
        /// Matches an active DovozCP row by MRN ignoring case, but only where Metadata_DovozSOId is
        /// null; otherwise it returns null.
        /// </summary>
        public static Guid? ZjistiUuidDovozCPMRN(PostLineContext context, string mrn)
        {
            // Casting to Guid? before FirstOrDefault lets an empty result come back as null
            // instead of a default Guid.
            return context.DDovozCP
                    .Where(e => e.ImportOperation_MRN.ToLower() == mrn.ToLower()
                             && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value
                             && e.Metadata_DovozSOId == null)
                    .Select(e => (Guid?)e.UUID)
                    .FirstOrDefault();
        }

        /// <summary>
        /// Async form of ZjistiUuidDovozCPMRN, with the identical filter.
        /// </summary>
        public static async Task<Guid?> ZjistiUuidDovozCPMRNAsync(PostLineContext context, string mrn)
        {
            var result = await context.DDovozCP
                                      .Where(e => e.ImportOperation_MRN.ToLower() == mrn.ToLower()
                                               && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value
                                               && e.Metadata_DovozSOId == null)
                                      .Select(e => (Guid?)e.UUID)
                                      .FirstOrDefaultAsync();
            return result;
        }

        /// <summary>
        /// Uses the same DovozCP filter as the MRN lookup but keys on LRN, so an LRN search and an
        /// MRN search can find different rows.
        /// </summary>
        public static Guid? ZjistiUuidDovozCPLRN(PostLineContext context, string lrn)
        {
            return context.DDovozCP
                          .Where(e => e.ImportOperation_LRN.ToLower() == lrn.ToLower()
                                   && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value
                                   && e.Metadata_DovozSOId == null)
                          .Select(e => (Guid?)e.UUID)
                          .FirstOrDefault();
        }
        
        /// <summary>
        /// Async form of ZjistiUuidDovozCPLRN; callers get the same null result when nothing
        /// matches.
        /// </summary>
        public static async Task<Guid?> ZjistiUuidDovozCPLRNAsync(PostLineContext context, string lrn)
        {
            var result = await context.DDovozCP
                                      .Where(e => e.ImportOperation_LRN.ToLower() == lrn.ToLower()
                                               && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value
                                               && e.Metadata_DovozSOId == null)
                                      .Select(e => (Guid?)e.UUID)
                                      .FirstOrDefaultAsync();
            return result;
        }
    }
}
