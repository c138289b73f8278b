/*
 * Resolves the NCTS global identifier (UUID) of a stored document, either from its numeric ID or
 * from its metadata Info text. Each method switches on TypDokladu to choose the matching entity
 * set and reads one row with AsNoTracking, so nothing enters a change tracker. Guid.Empty is the
 * shared "nothing found" result: it covers a missing row, an unsupported document type and, for
 * the Info lookup, empty input. The two methods support different sets of type values, so a type
 * that resolves by ID may still return Guid.Empty by Info.
 */
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models;
using System;
using System.Linq;

namespace ZallaDor.PostLine.DataEF
{
    /// <summary>
    /// Tento objekt slouží k operacím v entity frameworku.
    /// </summary>
    public static partial class Queries
    {
        #region DokUUId
        /// <summary>
        /// Vrací UUID(Globální identifikátor pro Ncts) dokladu na základě jeho ID
        /// </summary>
        public static System.Guid DocUUIDById(int id, TypDokladu typDokladu)
        {
            // Each branch reads from a context held in a static dcGrid... member rather than
            // creating its own, so the lifetime of these contexts is managed outside this method.
            switch (typDokladu)
            {
                case TypDokladu.TcpV:
                    // AsNoTracking returns a detached entity, and only its UUID is read, so change
                    // tracking would add cost without benefit.
                    var tcpv = dcGridTcpV.TcpV.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    // A missing ID is reported as Guid.Empty rather than as an exception, so
                    // callers must compare the result with Guid.Empty.
                    if (tcpv == null)
                        return System.Guid.Empty;
                    return tcpv.UUID;
                case TypDokladu.TcpP:
                    var tcpp = dcGridTcpP.TcpP.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (tcpp == null)
                        return System.Guid.Empty;
                    return tcpp.UUID;
                case TypDokladu.TETDO:
                    var tetdo = dcGridTETDO.TETDO.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (tetdo == null)
                        return System.Guid.Empty;
                    return tetdo.UUID;
                case TypDokladu.TETDU:
                    var tetdu = dcGridTETDU.TETDU.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (tetdu == null)
                        return System.Guid.Empty;
                    return tetdu.UUID;
                case TypDokladu.VVyvoz:
                    var vvyvoz = dcGridVVyvoz.VVyvoz.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (vvyvoz == null)
                        return System.Guid.Empty;
                    return vvyvoz.UUID;
                case TypDokladu.VVystup:
                    var vvystup = dcGridVVystup.VVystup.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (vvystup == null)
                        return System.Guid.Empty;
                    return vvystup.UUID;
                case TypDokladu.VManifest:
                    var vmanifest = dcGridVManifest.VManifest.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (vmanifest == null)
                        return System.Guid.Empty;
                    return vmanifest.UUID;
                // VystupEXS and VExs share one branch and both read the VExs set. For example,
                // DocUUIDById(42, TypDokladu.VystupEXS) looks up VExs row 42 and returns that
                // row's UUID, or Guid.Empty if there is no such row.
                case TypDokladu.VystupEXS:
                case TypDokladu.VExs:
                    var vexs = dcGridVExs.VExs.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (vexs == null)
                        return System.Guid.Empty;
                    return vexs.UUID;
                case TypDokladu.DovozPN:
                    var dovozpn = dcGridDovozPN.DovozPN.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (dovozpn == null)
                        return System.Guid.Empty;
                    return dovozpn.UUID;
                case TypDokladu.DovozDU:
                    var dovozdu = dcGridDovozDU.DovozDU.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (dovozdu == null)
                        return System.Guid.Empty;
                    return dovozdu.UUID;
                // DovozZNH is served from the DDovozZNH set, the same as DDovozZNH itself.
                case TypDokladu.DovozZNH:
                case TypDokladu.DDovozZNH:
                    var ddovozznh = dcGridDDovozZNH.DDovozZNH.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (ddovozznh == null)
                        return System.Guid.Empty;
                    return ddovozznh.UUID;
                // DovozCP is served from the DDovozCP set, the same as DDovozCP itself.
                case TypDokladu.DovozCP:
                case TypDokladu.DDovozCP:
                    var ddovozcp = dcGridDDovozCP.DDovozCP.AsNoTracking().FirstOrDefault(p => p.ID == id);
                    if (ddovozcp == null)
                        return System.Guid.Empty;
                    return ddovozcp.UUID;
                // Any type value not listed above yields Guid.Empty, which callers cannot tell
                // apart from a missing row.
                default:
                    return System.Guid.Empty;
            }

        }
        /// <summary>
        /// Najde informaci a vrátí UUID dokladu na základě Informace
        /// </summary>
        public static System.Guid DocUUIDByInfo(string info, TypDokladu typDokladu)
        {
            // Null and empty Info both short-circuit before any context is created, so no database
            // query runs for them.
            if (string.IsNullOrEmpty(info))
            {
                return System.Guid.Empty;
            }
            // A fresh PostLineContext is opened for each call and disposed when the switch
            // returns, unlike the shared contexts used by DocUUIDById.
            using (var dcGrid = new PostLineContext())
                switch (typDokladu)
                {
                    case TypDokladu.TcpV:
                        // Only active rows match: Metadata_Aktivni must be non-null and true, so
                        // rows with null or false are skipped even when their Info matches. The
                        // query has no ordering, so if several active rows share the same Info,
                        // the database decides which one FirstOrDefault returns.
                        var tcpv = dcGrid.TcpV.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (tcpv == null)
                            return System.Guid.Empty;
                        return tcpv.UUID;
                    case TypDokladu.TcpP:
                        var tcpp = dcGrid.TcpP.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (tcpp == null)
                            return System.Guid.Empty;
                        return tcpp.UUID;
                    case TypDokladu.TETDU:
                        var tetdu = dcGrid.TETDU.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (tetdu == null)
                            return System.Guid.Empty;
                        return tetdu.UUID;
                    case TypDokladu.TETDO:
                        var tetdo = dcGrid.TETDO.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (tetdo == null)
                            return System.Guid.Empty;
                        return tetdo.UUID;
                    case TypDokladu.VVyvoz:
                        var vvyvoz = dcGrid.VVyvoz.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (vvyvoz == null)
                            return System.Guid.Empty;
                        return vvyvoz.UUID;
                    case TypDokladu.VVystup:
                        var vvystup = dcGrid.VVystup.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (vvystup == null)
                            return System.Guid.Empty;
                        return vvystup.UUID;
                    case TypDokladu.VManifest:
                        var vmanifest = dcGrid.VManifest.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (vmanifest == null)
                            return System.Guid.Empty;
                        return vmanifest.UUID;
                    // Only VExs is listed here. A call with VystupEXS falls through to the default
                    // branch and returns Guid.Empty, although DocUUIDById maps VystupEXS to this
                    // same set.
                    case TypDokladu.VExs:
                        var vexs = dcGrid.VExs.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (vexs == null)
                            return System.Guid.Empty;
                        return vexs.UUID;
                    case TypDokladu.DovozPN:
                        var dpn = dcGrid.DovozPN.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (dpn == null)
                            return System.Guid.Empty;
                        return dpn.UUID;
                    case TypDokladu.DovozDU:
                        var ddu = dcGrid.DovozDU.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (ddu == null)
                            return System.Guid.Empty;
                        return ddu.UUID;
                    // Only DDovozZNH is handled here. DovozZNH reaches the default branch and
                    // returns Guid.Empty, whereas DocUUIDById sends it to this set.
                    case TypDokladu.DDovozZNH:
                        var ddovozznh = dcGrid.DDovozZNH.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (ddovozznh == null)
                            return System.Guid.Empty;
                        return ddovozznh.UUID;
                    // Only DDovozCP is handled here. DovozCP returns Guid.Empty from this method,
                    // whereas DocUUIDById maps it to the DDovozCP set.
                    case TypDokladu.DDovozCP:
                        var ddovozcp = dcGrid.DDovozCP.AsNoTracking().FirstOrDefault(p => p.Metadata_Info == info && p.Metadata_Aktivni.HasValue && p.Metadata_Aktivni.Value);
                        if (ddovozcp == null)
                            return System.Guid.Empty;
                        return ddovozcp.UUID;
                    // Unlisted types return Guid.Empty, and the using block still disposes the
                    // context on this path.
                    default:
                        return System.Guid.Empty;
                }
        }
        #endregion
    }
}
