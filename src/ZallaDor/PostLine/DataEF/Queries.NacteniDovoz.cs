/*
 * Reads document entities from PostLineContext in two ways. The first is a header-only EF query,
 * optionally followed by explicit loading of collections chosen by a message-code string. The
 * second runs a stored procedure that returns a compressed JSON blob, deserializes it and, when
 * tracking is on, attaches it to the context. Each getter takes an optional context and, when none
 * is given, creates one and disposes it before returning. Lookup helpers map MRN or UCR values to
 * UUIDs through projections that skip the blob. DocumentGet routes an IDocument to the matching
 * getter by runtime type, and DocumentDelete marks a row inactive by UUID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Extensions;
using System.Data.SqlTypes;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
 public static Models.DovozPN.DovozPN DovozPNGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true, string storedProcedureName = "GetDovozPNDocument", string headerLoadFor = null)
        {
            // With no context given, a new one is assigned to the parameter and passed to the
            // recursive call. That call then goes down the non-null path, and the using block
            // disposes the context once the result has been returned.
            if (dbContext == null)
            {
                using (dbContext = new PostLineContext())
                {
                    // The call repeats with the new context and the same storedProcedureName.
                    // headerLoadFor is never read in this method.
                    return DovozPNGet(uuid, dbContext, load, tracking, storedProcedureName);
                }
            }

            // With load false, only the entity row is queried by UUID and no collections are
            // loaded. A missing row yields null.
            if (load == false)
            {
                if (tracking == false)
                {
                    return dbContext.DovozPN.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
                }

                return dbContext.DovozPN.FirstOrDefault(p => p.UUID == uuid);
            }

            Models.DovozPN.DovozPN dovozPn = null;
            // The full path bypasses LINQ and uses the context's own DbConnection directly, so the
            // connection is opened here and closed after the reader and command are disposed.
            DbConnection cnn = dbContext.Database.GetDbConnection();
            cnn.Open();

            using (DbCommand cmd = cnn.CreateCommand())
            {
                cmd.CommandText = storedProcedureName;
                cmd.CommandType = CommandType.StoredProcedure;

                // The stored procedure receives the UUID as a single Guid parameter named @UUID.
                DbParameter paramUUID = cmd.CreateParameter();
                paramUUID.ParameterName = "@UUID";
                paramUUID.Value = uuid;
                paramUUID.DbType = DbType.Guid;

                cmd.Parameters.Add(paramUUID);

                using (DbDataReader res = cmd.ExecuteReader())
                {
                    // Only the first row is read. If the procedure returns no rows, dovozPn stays
                    // null and null is returned.
                    if (res.Read())
                    {
                        // The row layout this relies on is the blob in column 0 and its byte
                        // length as a 64-bit integer in column 1. The buffer is sized from column
                        // 1, so that value must match the stored blob's length.
                        Int64 filesize = res.GetInt64(1);
                        byte[] b = new byte[filesize];
                        res.GetBytes(0, 0, b, 0, (int) filesize);
                        // The decompressed result is handed to Json.NET as JSON text and rebuilt
                        // into the whole DovozPN graph in one step.
                        dovozPn = JsonConvert.DeserializeObject<Models.DovozPN.DovozPN>(b.DecompressData());
                        // Attaching puts the deserialized graph under this context's change
                        // tracking so later edits can be saved through it. With tracking false,
                        // the object stays detached.
                        if (tracking == true)
                        {
                            dbContext.Attach(dovozPn);
                        }
                    }
                }
            }

            cnn.Close();
            return dovozPn;
        }
 public static Models.DovozDU.DovozDU DovozDUGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true, string storedProcedureName = "GetDovozDUDocument", string headerLoadFor = null)
        {
            // createdHere records whether this call owns the context, so the finally block
            // disposes only a context made here and never one passed in by the caller.
            bool createdHere = (dbContext == null);
            PostLineContext dbu = dbContext ?? new PostLineContext();
            try
            {
                if (load == false)
                {
                    // The tracking flag picks between a tracked query and an AsNoTracking query.
                    // Either way, the explicit loads below go through the same dbu instance.
                    Models.DovozDU.DovozDU header = tracking
                        ? dbu.DovozDU.FirstOrDefault(p => p.UUID == uuid)
                        : dbu.DovozDU.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);

                    if (header != null)
                    {
                        // headerLoadFor selects which collections to fill for a specific message
                        // code. Any other value, including null, returns the bare header with no
                        // collections loaded.
                        switch (headerLoadFor)
                        {
                            case "CZ360C":
                                // Each Collection(...).Load() runs its own query, so "CZ360C"
                                // costs the header query plus two more.
                                dbu.Entry(header).Collection(x => x.typeOfControl).Load();
                                dbu.Entry(header).Collection(x => x.requestedDocument).Load();
                                break;

                            case "CZ370C":
                                dbu.Entry(header).Collection(x => x.notWrittenOffGoodsItems).Load();
                                break;
                        }
                    }
                    return header;
                }

                // The full load is delegated to LoadJsonFromStoredProcedure with the same context
                // and tracking flag. headerLoadFor plays no part on this path.
                return LoadJsonFromStoredProcedure<Models.DovozDU.DovozDU>(storedProcedureName, uuid, dbu, tracking);
            }
            finally
            {
                if (createdHere) { dbu.Dispose(); }
            }
        }

        public static List<Guid> DovozDUGetUUIDsByMRN(string mrn,
            PostLineContext dc = null)
        {
            // Null, empty or whitespace-only input returns an empty list without touching the
            // database.
            if (string.IsNullOrWhiteSpace(mrn))
            {
                return new List<Guid>();
            }

            // The value is trimmed before comparison, so " ABC " is matched as "ABC". The stored
            // column is compared as written, without trimming.
            var mrnTrimmed = mrn.Trim();

            // Lacná projekcia – čítame len ID stĺpec, žiadny JSON blob
            if (dc != null)
            {
                // With a caller's context, the query runs on it and the caller keeps ownership of
                // that context.
                return dc.DovozDU
                    .AsNoTracking()
                    .Where(h =>
                        h.temporaryStorageOperation_MRN != null &&
                        h.temporaryStorageOperation_MRN == mrnTrimmed)
                    .Select(h => h.UUID)
                    .ToList();
            }

            // Without a context, a temporary one is created and disposed after ToList has
            // materialized the results.
            using (var ctx = new PostLineContext())
            {
                return ctx.DovozDU
                    .AsNoTracking()
                    .Where(h =>
                        h.temporaryStorageOperation_MRN != null &&
                        h.temporaryStorageOperation_MRN == mrnTrimmed)
                    .Select(h => h.UUID)
                    .ToList();
            }
        }


/// <summary>
/// The input is cleaned first: {" A ", "A", null, ""} becomes the single key "A". The result groups
/// UUIDs by MRN, and a key with no matches reads back as an empty sequence from the lookup.
/// </summary>
public static ILookup<string, Guid> DovozDUGetUUIDsByMRNs(
    IEnumerable<string> mrns,
    PostLineContext dc = null)
{
    // normalizácia a odfiltrovanie prázdnych / neplatných
    var mrnList = (mrns ?? Enumerable.Empty<string>())
        .Where(m => !string.IsNullOrWhiteSpace(m))
        .Select(m => m.Trim())
        .Distinct()
        .ToList();

    // With nothing left to look up, an empty lookup is built in memory instead of running a query
    // with an empty list.
    if (mrnList.Count == 0)
    {
        // prázdny lookup
        return Enumerable.Empty<Guid>()
                         .ToLookup(_ => string.Empty);
    }

    // mrnList.Contains is translated into an IN filter on the MRN column. Only the MRN and UUID
    // columns are projected.
    if (dc != null)
    {
        // No-tracking a projekciou bez JSON BLOBu
        return dc.DovozDU
            .AsNoTracking()
            .Where(h =>
                h.temporaryStorageOperation_MRN != null &&
                mrnList.Contains(h.temporaryStorageOperation_MRN))
            .Select(h => new { Number = h.temporaryStorageOperation_MRN, h.UUID })
            .AsEnumerable()
            .ToLookup(x => x.Number, x => x.UUID);
    }

    // Same query as above, on a context created and disposed here.
    using (var ctx = new PostLineContext())
    {
        return ctx.DovozDU
            .AsNoTracking()
            .Where(h =>
                h.temporaryStorageOperation_MRN != null &&
                mrnList.Contains(h.temporaryStorageOperation_MRN))
            .Select(h => new { Number = h.temporaryStorageOperation_MRN, h.UUID })
            .AsEnumerable()
            .ToLookup(x => x.Number, x => x.UUID);
    }
}


        public static Models.DovozDU.DovozDU DovozDUGet_Original(Guid uuid, PostLineContext dbContext = null, bool load = true,
            bool tracking = true, string storedProcedureName = "GetDovozDUDocument")
        {
            // With no context given, the call goes to DovozDUGet, not back into this method.
            // headerLoadFor is left at null there, so a header-only load gets no collections.
            if (dbContext == null)
            {
                using (dbContext = new PostLineContext())
                {
                    return DovozDUGet(uuid, dbContext, load, tracking, storedProcedureName);
                }
            }

            if (load == false)
            {
                if (tracking == false)
                {
                    return dbContext.DovozDU.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
                }

                return dbContext.DovozDU.FirstOrDefault(p => p.UUID == uuid);
            }

            Models.DovozDU.DovozDU dovozDU = null;
            DbConnection cnn = dbContext.Database.GetDbConnection();
            cnn.Open();

            using (DbCommand cmd = cnn.CreateCommand())
            {
                cmd.CommandText = storedProcedureName;
                cmd.CommandType = CommandType.StoredProcedure;
                // The command timeout is raised to 600 seconds for this procedure. DovozPNGet
                // leaves the provider default in place.
                cmd.CommandTimeout = 600;

                DbParameter paramUUID = cmd.CreateParameter();
                paramUUID.ParameterName = "@UUID";
                paramUUID.Value = uuid;
                paramUUID.DbType = DbType.Guid;

                cmd.Parameters.Add(paramUUID);

                using (DbDataReader res = cmd.ExecuteReader())
                {
                    if (res.Read())
                    {
                        // As in DovozPNGet, column 1 gives the byte count of the blob in column 0.
                        // The blob is decompressed and deserialized as a DovozDU, then attached
                        // when tracking is true.
                        Int64 filesize = res.GetInt64(1);
                        byte[] b = new byte[filesize];
                        res.GetBytes(0, 0, b, 0, (int) filesize);
                        dovozDU = JsonConvert.DeserializeObject<Models.DovozDU.DovozDU>(b.DecompressData());
                        if (tracking == true)
                        {
                            dbContext.Attach(dovozDU);
                        }
                    }
                }
            }

            cnn.Close();
            return dovozDU;
        }

        public static Models.DDovozCP.DDovozCP DDovozCPGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true, string storedProcedureName= "GetDDovozCPDocument", string headerLoadFor = null)
        {
            // Same context ownership pattern as DovozDUGet: a context created here is disposed in
            // finally, and a caller's context is left open.
            bool createdHere = (dbContext == null);
            PostLineContext dbu = dbContext ?? new PostLineContext();
            try
            {
                if (load == false)
                {
                    Models.DDovozCP.DDovozCP header = tracking
                        ? dbu.DDovozCP.FirstOrDefault(p => p.UUID == uuid)
                        : dbu.DDovozCP.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);

                    if (header != null)
                    {
                        // Three message codes pick which related collections are filled. Any other
                        // code returns the header alone.
                        switch (headerLoadFor)
                        {
                            case "CZ460C":       // ⇐ len kolekcie, netahaj Payment
                                dbu.Entry(header).Collection(x => x.TypeOfControls).Load();
                                dbu.Entry(header).Collection(x => x.RequestedDocuments).Load();
                                break;

                            case "CZ470C":
                                // "CZ470C" loads RequestedDocuments first, then issues one more
                                // query per requested document for its DocumentsImage. With 3
                                // requested documents, that is 1 header query, 1 collection query
                                // and 3 image queries.
                                dbu.Entry(header).Collection(x => x.RequestedDocuments).Load();
                                foreach (var rd in header.RequestedDocuments)
                                {
                                    dbu.Entry(rd).Collection(x => x.DocumentsImage).Load();
                                }
                                break;

                            case "CZ451C":       // požiadavka o zmenu úhrady
                                // "CZ451C" loads only the two payment collections, not controls or
                                // requested documents.
                                dbu.Entry(header).Collection(x => x.Payment_AmountByTaxType).Load();
                                dbu.Entry(header).Collection(x => x.Payment_PaymentHistory).Load();
                                break;
                        }
                    }
                    return header;
                }

                // Full JSON cez SP
                var dovozCp = LoadJsonFromStoredProcedure<Models.DDovozCP.DDovozCP>(storedProcedureName, uuid, dbu, tracking);
                return dovozCp;
                }
                finally
                {
                if (createdHere) { dbu.Dispose(); }
            }
        }
        public static Guid? DDovozCPGetUUIdById(int id, PostLineContext context)
        {
            // The UUID column is projected by ID. When no row matches, FirstOrDefault returns the
            // default of the projected UUID type.
            return context.DDovozCP.Where(p=> p.ID == id).Select(p => p.UUID).FirstOrDefault();
        }

        public static Guid? DDovozCPGetUUIdByUCR(
        string ucr,
        PostLineContext dc = null)
        {
            // A null UCR returns null with no query. Other values are compared exactly, with no
            // trimming.
            if (ucr == null)
                return null;

            if (dc != null)
            {
                // There is no OrderBy, so if several rows share the UCR, which UUID comes back is
                // left to the database.
                return dc.DDovozCP
                    .AsNoTracking()
                    .Where(h => h.Metadata_referenceNumberUCR == ucr)
                    .Select(h => h.UUID)
                    .FirstOrDefault();
            }

            using (var ctx = new PostLineContext())
            {
                return ctx.DDovozCP
                    .AsNoTracking()
                    .Where(h => h.Metadata_referenceNumberUCR == ucr)
                    .Select(h => h.UUID)
                    .FirstOrDefault();
            }
        }


        public static Guid? DDovozZNHGetUUIdByUCR(
            string ucr,
            PostLineContext dc = null)
        {
            if (ucr == null)
                return null;

            if (dc != null)
            {
                // Matches on the consignment UCR column. When several rows share it, the same
                // unordered first-match rule applies as in DDovozCPGetUUIdByUCR.
                return dc.DDovozZNH
                    .AsNoTracking()
                    .Where(h => h.GoodsShipment_Consignment_referenceNumberUCR == ucr)
                    .Select(h => h.UUID)
                    .FirstOrDefault();
            }

            using (var ctx = new PostLineContext())
            {
                return ctx.DDovozZNH
                    .AsNoTracking()
                    .Where(h => h.GoodsShipment_Consignment_referenceNumberUCR == ucr)
                    .Select(h => h.UUID)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the ID of the owner's DDovozZNH with the latest Metadata_NaposledyUpraveno, or
        /// 0 when the owner has none. A null ownerId is compared to the column as written, and how
        /// a null compares depends on the provider's null semantics.
        /// </summary>
        public static int? DDovozZNHGetNewestId(long? ownerId = default,PostLineContext dc = null)
        {
            // The caller's context is used as is and not disposed. Only the ID column of the
            // newest row is selected.
            if (dc != null)
            {
                return dc.DDovozZNH
                    .AsNoTracking()
                    .Where(h => h.Metadata_VlastnikId == ownerId)
                    .OrderByDescending(z => z.Metadata_NaposledyUpraveno)
                    .Select(h => h.ID)
                    .FirstOrDefault();
            }

            // Without a context, a temporary one serves the single query and is disposed
            // afterwards.
            using (var ctx = new PostLineContext())
            {
                return ctx.DDovozZNH
                    .AsNoTracking()
                    .Where(h => h.Metadata_VlastnikId == ownerId)
                    .OrderByDescending(z => z.Metadata_NaposledyUpraveno)
                    .Select(h => h.ID)
                    .FirstOrDefault();

            }
        }
        public static Models.DDovozCP.DDovozCP DDovozCPGet_Original(Guid uuid, PostLineContext dbContext = null, bool load = true,
            bool tracking = true)
        {
            if (dbContext == null)
            {
                // With no context given, the call goes to DDovozCPGet with a new context, and that
                // context is disposed when the result returns.
                using (dbContext = new PostLineContext())
                {
                    return DDovozCPGet(uuid, dbContext, load, tracking);
                }
            }

            if (load == false)
            {
                if (tracking == false)
                {
                    return dbContext.DDovozCP.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);
                }

                return dbContext.DDovozCP.FirstOrDefault(p => p.UUID == uuid);
            }

            Models.DDovozCP.DDovozCP dDovozCp = null;
            DbConnection cnn = dbContext.Database.GetDbConnection();
            cnn.Open();

            using (DbCommand cmd = cnn.CreateCommand())
            {
                // The procedure name is fixed here. This method takes no parameter for choosing a
                // different procedure.
                cmd.CommandText = "GetDDovozCPDocument";
                cmd.CommandType = CommandType.StoredProcedure;

                DbParameter paramUUID = cmd.CreateParameter();
                paramUUID.ParameterName = "@UUID";
                paramUUID.Value = uuid;
                paramUUID.DbType = DbType.Guid;

                cmd.Parameters.Add(paramUUID);

                using (DbDataReader res = cmd.ExecuteReader())
                {
                    if (res.Read())
                    {
                        // Same blob layout as the other stored procedure loads: length in column
                        // 1, compressed JSON in column 0, and only the first row used.
                        Int64 filesize = res.GetInt64(1);
                        byte[] b = new byte[filesize];
                        res.GetBytes(0, 0, b, 0, (int) filesize);
                        dDovozCp = JsonConvert.DeserializeObject<Models.DDovozCP.DDovozCP>(b.DecompressData());
                        if (tracking == true)
                        {
                            dbContext.Attach(dDovozCp);
                        }
                    }
                }
            }

            cnn.Close();
            return dDovozCp;
        }


        public static Models.DDovozZNH.DDovozZNH DDovozZNHGet(Guid uuid, PostLineContext dbContext = null, bool load = true, bool tracking = true, string storedProcedureName= "GetDDovozZNHDocument", string headerLoadFor = null)
        {
            // The caller's context is reused when given. Otherwise one is created here and
            // disposed in finally.
            bool createdHere = (dbContext == null);
            PostLineContext dbu = dbContext ?? new PostLineContext();
            try
            {
                if (load == false)
                {
                    Models.DDovozZNH.DDovozZNH header = tracking
                        ? dbu.DDovozZNH.FirstOrDefault(p => p.UUID == uuid)
                        : dbu.DDovozZNH.AsNoTracking().FirstOrDefault(p => p.UUID == uuid);

                    if (header != null)
                    {
                        // The message codes and the collections they load are the same as in
                        // DDovozCPGet, applied to the DDovozZNH entity.
                        switch (headerLoadFor)
                        {
                            case "CZ460C":       // ⇐ len kolekcie, netahaj Payment
                                dbu.Entry(header).Collection(x => x.TypeOfControls).Load();
                                dbu.Entry(header).Collection(x => x.RequestedDocuments).Load();
                                break;

                            case "CZ470C":
                                dbu.Entry(header).Collection(x => x.RequestedDocuments).Load();
                                // Each requested document triggers its own DocumentsImage query
                                // after the RequestedDocuments load.
                                foreach (var rd in header.RequestedDocuments)
                                {
                                    dbu.Entry(rd).Collection(x => x.DocumentsImage).Load();
                                }
                                break;

                            case "CZ451C":       // požiadavka o zmenu úhrady
                                dbu.Entry(header).Collection(x => x.Payment_AmountByTaxType).Load();
                                dbu.Entry(header).Collection(x => x.Payment_PaymentHistory).Load();
                                break;
                        }
                    }
                    return header;
                }

                // Full JSON cez SP
                var dovozZnh = LoadJsonFromStoredProcedure<Models.DDovozZNH.DDovozZNH>(storedProcedureName, uuid, dbu, tracking);
                return dovozZnh;
                }
                finally
                {
                if (createdHere) { dbu.Dispose(); }
            }
        }

        /// <summary>
        /// Each check passes only the UUID and load flag, so the target getter builds its own
        /// context and uses its defaults: tracking on and its default procedure name. The input
        /// object serves only to pick the type and supply the UUID.
        /// </summary>
        public static IDocument DocumentGet(IDocument document, bool load = true)
        {
            // A null document fails every is test and falls through to return null.
            if (document is Models.DovozDU.DovozDU)
            {
                return DovozDUGet(document.UUID, load: load);
            }

            if (document is Models.DovozPN.DovozPN)
            {
                return DovozPNGet(document.UUID, load: load);
            }
            
            if (document is Models.DDovozCP.DDovozCP)
            {
                return DDovozCPGet(document.UUID, load: load);
            }
            
            if (document is Models.DDovozZNH.DDovozZNH)
            {
                return DDovozZNHGet(document.UUID, load: load);
            }

            if (document is Models.TcpV.TcpV)
            {
                return TcpVGet(document.UUID, load: load);
            }

            if (document is Models.TcpP.TcpP)
            {
                return TcpPGet(document.UUID, load: load);
            }

            if (document is Models.TETDO.TETDO)
            {
                return TETDOGet(document.UUID, load: load);
            }
            
            if (document is Models.TETDU.TETDU)
            {
                return TETDUGet(document.UUID, load: load);
            }

            if (document is Models.VManifest.VManifest)
            {
                return VManifestGet(document.UUID, load: load);
            }

            if (document is Models.VVyvoz.VVyvoz)
            {
                return VVyvozGet(document.UUID, load: load);
            }

            if (document is Models.VVystup.VVystup)
            {
                return VVystupGet(document.UUID, load: load);
            }

            if (document is Models.VExs.VExs)
            {
                return VExsGet(document.UUID, load: load);
            }

            // A document of any type not listed above also yields null.
            return null;
        }


        public static void DocumentDelete(Guid uuid, TypDokladu documentType)
        {
            using (var o = new PostLineContext())
            {
                // This is a soft delete: the row stays in place with Metadata_Aktivni set to 0.
                // The enum member's name becomes the table name, so each member used here must
                // name a table with Metadata_Aktivni and UUID columns. The doubled braces leave a
                // literal {0} in the SQL text, which ExecuteSqlRaw binds to uuid as a parameter.
                o.Database.ExecuteSqlRaw($"UPDATE {documentType.ToString()} SET Metadata_Aktivni = 0 WHERE UUID = {{0}}", uuid);
            }
        }
    }
}
