/*
 * Finds the UUID of a customs document row by one of its reference numbers (MRN, LRN, UCR, a note
 * or a text fragment) across the export, exit, manifest and several import tables, and most
 * lookups come in sync and async forms. Most single-key lookups share one shape: a null key
 * returns null, a key with no row returns Guid.Empty, and otherwise the row's UUID comes back. The
 * query runs on the caller's PostLineContext when one is passed, and otherwise on a new one that
 * is created and disposed inside the call. Most Find methods chain two lookups, trying the MRN
 * first and falling back to the LRN when that gives null or Guid.Empty. One method returns exit
 * dates for a date range, and the last two write data: they create, update or deactivate a
 * placeholder DDovozCP row tied to a DovozSO id, each in its own context with an immediate save.
 */
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Klient.Vyvoz;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.DDovozSO;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Models.DDovozPN;
using ZallaDor.PostLine.DataEF.Models.DDovozDU;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        /// <summary>
        /// Matches on the note text and on the state as well. The state defaults to
        /// VyvozStav.Nahravany and is compared as its int value, so a row with the same note in
        /// another state is not found.
        /// </summary>
        public static Guid? VVyvozGetUUIdByPoznamka(string poznamka, PostLineContext dc = null, VyvozStav stav = VyvozStav.Nahravany)
        {
            // A null note returns null rather than Guid.Empty, so callers can tell a missing key
            // from a missing row.
            if (poznamka == null)
                return null;
            // The query is held in a delegate so the same code runs either on the caller's context
            // or on the temporary one created below.
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
             {
                 var r = dc.VVyvoz.FirstOrDefault(e => e.Metadata_Poznamka == poznamka
                 && e.Metadata_Stav == (int)stav)?.UUID;
                 // A missing row gives Guid.Empty, so null comes back only for a null key. When
                 // several rows match, FirstOrDefault has no ordering, so which UUID is returned
                 // is not fixed.
                 return r == null ? Guid.Empty : r;
             };
            // A context passed by the caller is used as it is and left open. Only the temporary
            // context below is disposed.
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        /// <summary>
        /// The MRN lookup runs first, and the LRN is queried only when that yields null or
        /// Guid.Empty. An MRN match therefore wins even when the LRN belongs to a different row.
        /// </summary>
        public static async Task<Guid?> FindVVyvozUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            var ret = await VVyvozGetUUIdByMrnAsync(mrn, dc);
            // Null covers a null MRN and Guid.Empty covers an MRN with no row; both cases fall
            // through to the LRN lookup.
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = await VVyvozGetUUIdByLrnAsync(lrn, dc);
            return ret;
        }

        /// <summary>
        /// Same MRN-then-LRN order as the async form, and both lookups share dc when it is given.
        /// </summary>
        public static Guid? FindVVyvozUUID(string lrn, string mrn, PostLineContext dc = null)
        {
            var ret = VVyvozGetUUIdByMrn(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = VVyvozGetUUIdByLrn(lrn, dc);
            return ret;
        }

        /// <summary>
        /// Searches VVystup by the export MRN. This query has no AsNoTracking, so with a caller's
        /// context the matched row is loaded into that context's change tracker.
        /// </summary>
        public static Guid? VVystupGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                // The whole entity is read and its UUID is taken from it afterwards.
                var r = dc.VVystup.FirstOrDefault(e => e.ExportOperation_MRN == mrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        /// <summary>
        /// Async form of the VVystup lookup, with the same null and Guid.Empty results.
        /// </summary>
        public static async Task<Guid?> VVystupGetUUIdByMrnAsync(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                // Reads without tracking, so the context keeps no reference to the row afterwards.
                var r = await dc.VVystup.AsNoTracking().FirstOrDefaultAsync(e => e.ExportOperation_MRN == mrn);
                if (r == null)
                    return Guid.Empty;
                return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            // The await stays inside the using block, so the temporary context is disposed only
            // after the query has finished. Returning the task without awaiting it would dispose
            // the context while the query is still running.
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// Needs a context: unlike the lookups, it has no fallback to a temporary one.
        /// </summary>
        public static List<VystupToExsData> VVystupGetDataForVyvozEXSByDate(DateTime fromDate, DateTime toDate, PostLineContext dc)
        {
            // Either bound left at default(DateTime) returns an empty list without running a
            // query.
            if (fromDate == default(DateTime) || toDate == default(DateTime))
                return new List<VystupToExsData>();

            // Both bounds are inclusive, so a toDate at midnight leaves out the rest of that day.
            // Rows with no exit date fail the range test, so the cast to DateTime in the
            // projection only ever sees set values.
            return dc.VVystup
                .Where(e => e.PassageExit_exitDate >= fromDate && e.PassageExit_exitDate <= toDate)
                .Select(e => new VystupToExsData()
                {
                    MRN = e.ExportOperation_MRN,
                    ExitDate = (DateTime)e.PassageExit_exitDate
                })
                .ToList();
        }

        /// <summary>
        /// The MRN is compared with the manifest reference number column.
        /// </summary>
        public static Guid? VManifestGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.VManifest.FirstOrDefault(e => e.ExportOperation_manifestReferenceNumber == mrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        /// <summary>
        /// Async form of the manifest lookup: null for a null key, Guid.Empty for no row, and no
        /// tracking.
        /// </summary>
        public static async Task<Guid?> VManifestGetUUIdByMrnAsync(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.VManifest.AsNoTracking().FirstOrDefaultAsync(e => e.ExportOperation_manifestReferenceNumber == mrn);
                if (r == null)
                    return Guid.Empty;
                else
                    return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// Manifests are looked up only by this one number, with no LRN fallback.
        /// </summary>
        public static Guid? FindVManifestUUID(string mrn, PostLineContext dc = null)
        {
            var ret = VManifestGetUUIdByMrn(mrn, dc);
            return ret;
        }

        public static async Task<Guid?> FindVManifestUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            var ret = await VManifestGetUUIdByMrnAsync(mrn, dc);
            return ret;
        }

        /// <summary>
        /// This synchronous lookup already reads without tracking, like its async form.
        /// </summary>
        public static Guid? VExsGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.VExs.AsNoTracking().FirstOrDefault(e => e.ExportOperation_MRN == mrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        public static async Task<Guid?> VExsGetUUIdByMrnAsync(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                // Reads without tracking, as the synchronous form does.
                var r = await dc.VExs.AsNoTracking().FirstOrDefaultAsync(e => e.ExportOperation_MRN == mrn);
                if (r == null)
                    return Guid.Empty;
                return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// Contains is a substring test, so a UCR that is part of a longer stored reference also
        /// matches, and the first such row wins.
        /// </summary>
        public static Guid? VExsGetUUIdByUCR(string ucr, PostLineContext dc = null)
        {
            if (ucr == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                // This query has no AsNoTracking, so with a caller's context the matched row stays
                // in its change tracker.
                var r = dc.VExs.FirstOrDefault(e => e.Consignment_referenceNumberUCR.Contains(ucr))?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        /// <summary>
        /// Unlike VVyvozGetUUIdByPoznamka there is no state filter: any row whose note equals this
        /// text exactly matches.
        /// </summary>
        public static Guid? VExsGetUUIdByPoznamka(string poznamka, PostLineContext dc = null)
        {
            if (poznamka == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.VExs.FirstOrDefault(e => e.Metadata_Poznamka == poznamka)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        /// <summary>
        /// Searches VExs by LRN only; FindVExsUUID tries this after the MRN lookup.
        /// </summary>
        public static Guid? VExsGetUUIdByLrn(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.VExs.AsNoTracking().FirstOrDefault(e => e.ExportOperation_LRN == lrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        /// <summary>
        /// Async LRN lookup, read without tracking; it returns Guid.Empty when no row matches.
        /// </summary>
        public static async Task<Guid?> VExsGetUUIdByLrnAsync(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.VExs.AsNoTracking().FirstOrDefaultAsync(e => e.ExportOperation_LRN == lrn);
                if (r == null)
                    return Guid.Empty;
                return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// Both lookups share dc. When dc is null, each lookup opens and disposes its own context,
        /// so up to two contexts are used.
        /// </summary>
        public static Guid? FindVExsUUID(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? ret;
            ret = VExsGetUUIdByMrn(mrn, dc);
            // Example: when mrn is null and lrn matches a row, the MRN lookup returns null, so the
            // LRN lookup runs and its UUID is returned. When both keys are null, both lookups
            // return null and so does the method.
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = VExsGetUUIdByLrn(lrn, dc);
            return ret;
        }

        /// <summary>
        /// Awaits the MRN lookup before starting the LRN one, so the two queries never run on a
        /// shared context at the same time.
        /// </summary>
        public static async Task<Guid?> FindVExsUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? ret;
            ret = await VExsGetUUIdByMrnAsync(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = await VExsGetUUIdByLrnAsync(lrn, dc);
            return ret;
        }

        /// <summary>
        /// DovozPN keeps its MRN in operation_MRN, while its LRN lookup uses
        /// presentationNotificationOperation_LRN.
        /// </summary>
        public static Guid? DovozPNGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.DovozPN.FirstOrDefault(e => e.operation_MRN == mrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        /// <summary>
        /// Async MRN lookup on DovozPN, read without tracking.
        /// </summary>
        public static async Task<Guid?> DovozPNGetUUIdByMrnAsync(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.DovozPN.AsNoTracking().FirstOrDefaultAsync(e => e.operation_MRN == mrn);
                if (r == null)
                    return Guid.Empty;
                else
                    return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        public static Guid? DovozPNGetUUIdByLrn(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.DovozPN.FirstOrDefault(e => e.presentationNotificationOperation_LRN == lrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        /// <summary>
        /// Async LRN lookup on DovozPN, read without tracking; a missing row gives Guid.Empty.
        /// </summary>
        public static async Task<Guid?> DovozPNGetUUIdByLrnAsync(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.DovozPN.AsNoTracking().FirstOrDefaultAsync(e => e.presentationNotificationOperation_LRN == lrn);
                if (r == null)
                    return Guid.Empty;
                else
                    return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// Same fallback as the other Find methods: the LRN counts only when the MRN gives null or
        /// Guid.Empty.
        /// </summary>
        public static Guid? FindDovozPNUUID(string lrn, string mrn, PostLineContext dc = null)
        {
            var ret = DovozPNGetUUIdByMrn(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = DovozPNGetUUIdByLrn(lrn, dc);
            return ret;
        }

        public static async Task<Guid?> FindDovozPNUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            var ret = await DovozPNGetUUIdByMrnAsync(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = await DovozPNGetUUIdByLrnAsync(lrn, dc);
            return ret;
        }

        #region DG Queries

        /// <summary>
        /// DovozDU is searched by the MRN of the temporary storage operation, without tracking.
        /// </summary>
        public static Guid? DovozDUGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.DovozDU.AsNoTracking().FirstOrDefault(e => e.temporaryStorageOperation_MRN == mrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        public static async Task<Guid?> DovozDUGetUUIdByMrnAsync(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.DovozDU.AsNoTracking().FirstOrDefaultAsync(e => e.temporaryStorageOperation_MRN == mrn);
                if (r == null)
                    return Guid.Empty;
                else
                    return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// LRN lookup on DovozDU; this synchronous form tracks the row it loads.
        /// </summary>
        public static Guid? DovozDUGetUUIdByLrn(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.DovozDU.FirstOrDefault(e => e.temporaryStorageOperation_LRN == lrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        public static async Task<Guid?> DovozDUGetUUIdByLrnAsync(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.DovozDU.AsNoTracking().FirstOrDefaultAsync(e => e.temporaryStorageOperation_LRN == lrn);
                if (r == null)
                    return Guid.Empty;
                else
                    return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// The MRN lookup comes first, and the LRN lookup runs only on a null or Guid.Empty result.
        /// </summary>
        public static Guid? FindDovozDUUUID(string lrn, string mrn, PostLineContext dc = null)
        {
            var ret = DovozDUGetUUIdByMrn(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = DovozDUGetUUIdByLrn(lrn, dc);
            return ret;
        }

        public static async Task<Guid?> FindDovozDUUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            var ret = await DovozDUGetUUIdByMrnAsync(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = await DovozDUGetUUIdByLrnAsync(lrn, dc);
            return ret;
        }

        #endregion DG Queries

        #region DZ Queries

        /// <summary>
        /// DDovozZNH keeps its import MRN and LRN in the ImportOperation_ columns, as DDovozCP
        /// does.
        /// </summary>
        public static Guid? DDovozZNHGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.DDovozZNH.FirstOrDefault(e => e.ImportOperation_MRN == mrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        /// <summary>
        /// Async MRN lookup on DDovozZNH, read without tracking.
        /// </summary>
        public static async Task<Guid?> DDovozZNHGetUUIdByMrnAsync(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.DDovozZNH.AsNoTracking().FirstOrDefaultAsync(e => e.ImportOperation_MRN == mrn);
                if (r == null)
                    return Guid.Empty;
                else
                    return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// A null CRN returns Guid.Empty, not null as in the other lookups, so for the caller it
        /// looks the same as a CRN with no row.
        /// </summary>
        public static async Task<Guid?> FindDDovozZNHUUIDByCRNAsync(string crn, PostLineContext dc = null)
        {
            if (crn == null)
                return Guid.Empty;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                // Only active rows qualify: Metadata_Aktivni must be set and true, so a null value
                // counts as inactive. The CRN is matched as a substring of Metadata_Info, and the
                // matched row is tracked.
                var r = await dc.DDovozZNH.FirstOrDefaultAsync(e => e.Metadata_Info.Contains(crn) && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value);
                if (r == null)
                    return Guid.Empty;
                return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// Same search as the DDovozZNH CRN lookup, run on DDovozCP: active rows only, substring
        /// match on Metadata_Info, and Guid.Empty for a null CRN.
        /// </summary>
        public static async Task<Guid?> FindDDovozCPUUIDByCRNAsync(string crn, PostLineContext dc = null)
        {
            if (crn == null)
                return Guid.Empty;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.DDovozCP.FirstOrDefaultAsync(e => e.Metadata_Info.Contains(crn) && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value);
                if (r == null)
                    return Guid.Empty;
                return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// LRN lookup on DDovozZNH; FindDDovozZNHUUID uses it when the MRN gives no row.
        /// </summary>
        public static Guid? DDovozZNHGetUUIdByLrn(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.DDovozZNH.FirstOrDefault(e => e.ImportOperation_LRN == lrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        public static async Task<Guid?> DDovozZNHGetUUIdByLrnAsync(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.DDovozZNH.AsNoTracking().FirstOrDefaultAsync(e => e.ImportOperation_LRN == lrn);
                if (r == null)
                    return Guid.Empty;
                else
                    return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        public static Guid? FindDDovozZNHUUID(string lrn, string mrn, PostLineContext dc = null)
        {
            var ret = DDovozZNHGetUUIdByMrn(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = DDovozZNHGetUUIdByLrn(lrn, dc);
            return ret;
        }

        /// <summary>
        /// Awaits each lookup in turn, so with a shared context the second query starts only after
        /// the first has finished.
        /// </summary>
        public static async Task<Guid?> FindDDovozZNHUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            var ret = await DDovozZNHGetUUIdByMrnAsync(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = await DDovozZNHGetUUIdByLrnAsync(lrn, dc);
            return ret;
        }
        #endregion DZ Queries

        #region DCP Queries

        /// <summary>
        /// MRN lookup on DDovozCP; this synchronous form tracks the row it loads.
        /// </summary>
        public static Guid? DDovozCPGetUUIdByMrn(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.DDovozCP.FirstOrDefault(e => e.ImportOperation_MRN == mrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())
                return fnc(newContext);
        }

        public static async Task<Guid?> DDovozCPGetUUIdByMrnAsync(string mrn, PostLineContext dc = null)
        {
            if (mrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.DDovozCP.AsNoTracking().FirstOrDefaultAsync(e => e.ImportOperation_MRN == mrn);
                if (r == null)
                    return Guid.Empty;
                return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// LRN lookup on DDovozCP, with the same null and Guid.Empty results as the MRN lookup.
        /// </summary>
        public static Guid? DDovozCPGetUUIdByLrn(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Guid?> fnc = (PostLineContext dc) =>
            {
                var r = dc.DDovozCP.FirstOrDefault(e => e.ImportOperation_LRN == lrn)?.UUID;
                return r == null ? Guid.Empty : r;
            };
            if (dc != null)
                return fnc(dc);
            using (var newContext = new PostLineContext())

                return fnc(newContext);
        }

        public static async Task<Guid?> DDovozCPGetUUIdByLrnAsync(string lrn, PostLineContext dc = null)
        {
            if (lrn == null)
                return null;
            Func<PostLineContext, Task<Guid?>> fnc = async (PostLineContext dc) =>
            {
                var r = await dc.DDovozCP.AsNoTracking().FirstOrDefaultAsync(e => e.ImportOperation_LRN == lrn);
                if (r == null)
                    return Guid.Empty;
                return r.UUID;
            };
            if (dc != null)
                return await fnc(dc);
            using (var newContext = new PostLineContext())
                return await fnc(newContext);
        }

        /// <summary>
        /// The MRN is tried first, and the LRN only when that gives null or Guid.Empty.
        /// </summary>
        public static Guid? FindDDovozCPUUID(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? ret;
            ret = DDovozCPGetUUIdByMrn(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = DDovozCPGetUUIdByLrn(lrn, dc);
            return ret;
        }

        public static async Task<Guid?> FindDDovozCPUUIDAsync(string lrn, string mrn, PostLineContext dc = null)
        {
            Guid? ret;
            ret = await DDovozCPGetUUIdByMrnAsync(mrn, dc);
            if (ret == null || (ret != null && (Guid)ret == Guid.Empty))
                ret = await DDovozCPGetUUIdByLrnAsync(lrn, dc);
            return ret;
        }

        /// <summary>
        /// Creates or updates the placeholder DDovozCP row linked to dovozSOId and returns its ID.
        /// It returns null when no row exists and zalozit is false. It always opens and disposes
        /// its own context, so changes pending in a caller's context are not saved here.
        /// </summary>
        public static int? DDovozCPUlozZastupnyRadekOdpisuZR(int dovozSOId, bool zalozit, int stav, int predchoziStav, string nazev, string mrn, string lrn, long? vlastnikId, string vlastnikPracoviste, DateTime? deklaracePodana)
        {
            using (var dc = new PostLineContext())
            {
                // An existing row is found whether it is active or not. If several rows share the
                // id, FirstOrDefault picks one without any ordering.
                var item = dc.DDovozCP.FirstOrDefault(e => e.Metadata_DovozSOId == dovozSOId);
                if (item == null)
                {
                    if (!zalozit)
                        return null;
                    // These defaults are set only when a row is created. The note records where
                    // the row came from: for example, dovozSOId 42 gives "Odpis ze ZR (DovozSO Id
                    // 42)".
                    item = new DDovozCP()
                    {
                        Metadata_DovozSOId = dovozSOId,
                        Metadata_Aktivni = true,
                        Metadata_Vytvoreno = DateTime.Now,
                        Metadata_PocetPolozek = 0,
                        Metadata_PocetPriloh = 0,
                        Metadata_IsCopyProhibited = false,
                        Metadata_Poznamka = "Odpis ze ZR (DovozSO Id " + dovozSOId.ToString() + ")"
                    };
                    dc.DDovozCP.Add(item);
                }
                // These fields are overwritten on every call, for new and existing rows alike, and
                // a null argument clears the nullable ones.
                item.Metadata_Stav = stav;
                item.Metadata_PredchoziStav = predchoziStav;
                item.Metadata_Nazev = nazev;
                item.ImportOperation_MRN = mrn;
                item.ImportOperation_LRN = lrn;
                item.Metadata_VlastnikId = vlastnikId;
                item.Metadata_VlastnikPracoviste = vlastnikPracoviste;
                item.Metadata_DeklaracePodana = deklaracePodana;
                item.Metadata_NaposledyUpraveno = DateTime.Now;
                // Runs after all fields are set and before the save, so it works on the final
                // values of this row.
                dc.AutoTruncateStringToMaxLength();
                dc.SaveChanges();
                return item.ID;
            }
        }

        /// <summary>
        /// Soft delete: the row stays in the table with Metadata_Aktivni set to false, which keeps
        /// it out of the CRN lookups above. It returns the row's ID, or null when no row has this
        /// dovozSOId.
        /// </summary>
        public static int? DDovozCPSmazZastupnyRadekOdpisuZR(int dovozSOId)
        {
            using (var dc = new PostLineContext())
            {
                var item = dc.DDovozCP.FirstOrDefault(e => e.Metadata_DovozSOId == dovozSOId);
                if (item == null)
                    return null;
                item.Metadata_Aktivni = false;
                item.Metadata_NaposledyUpraveno = DateTime.Now;
                // Only the active flag and the modification time change; the other fields keep
                // their values.
                dc.SaveChanges();
                return item.ID;
            }
        }

        #endregion DCP Queries
    }
}
