/*
 * Moves session records from a local SQL Server database to a remote reception endpoint and
 * deletes them once the endpoint acknowledges them. TransferWorker's timer tick loads an
 * installation identity and schedule, then opens a SqlOutbox, which holds an exclusive application
 * lock and a single state row (Id=1) for the whole run. Each loop pass either reuses the stored
 * pending payload or builds a new one from sessions in state 2 or 3, sends it gzip-compressed
 * through Transport, and deletes the exported rows after a matching acknowledgement. The payload
 * is stored before sending and cleared only in the same transaction that deletes the rows, so an
 * interrupted run resends the same package. Schedule state lives in the same row and is saved
 * before, after and on failure of each run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Threading;

namespace ZallaDor.LicenceObservation {
    /// <summary>
    /// Owns one open connection for its lifetime; all methods run on it, and the application lock
    /// taken in the constructor is held until Dispose.
    /// </summary>
    public sealed class SqlOutbox : IDisposable {
        private readonly SqlConnection connection;
        private readonly ClientIdentity identity;

        public SqlOutbox(string connectionString, ClientIdentity identity) {
            this.identity = identity;
            // Enlist=false keeps the connection out of any ambient System.Transactions
            // transaction, so the transactions committed here are local to this connection.
            var b = new SqlConnectionStringBuilder(connectionString){ApplicationName = "POSTLINE LicenceObservation", MinPoolSize = 0, MaxPoolSize = 2, ConnectTimeout = 5, Enlist = false};
            connection = new SqlConnection(b.ConnectionString);
            // On any failure the constructor disposes itself, releasing the lock and connection,
            // because the caller never receives the object.
            try {
                connection.Open();
                // With LockTimeout 0, sp_getapplock returns a negative code at once instead of
                // waiting when another session holds the lock, which becomes
                // TransferBusyException; the Session owner keeps the lock across the transactions
                // that follow.
                using (var c = Command("DECLARE @r int; EXEC @r = sys.sp_getapplock @Resource='LicenceObservation.Transfer', @LockMode='Exclusive', @LockOwner='Session', @LockTimeout=0; SELECT @r;")) if (Convert.ToInt32(c.ExecuteScalar()) < 0) throw new TransferBusyException();
                // The first run stores this identity in the state row; later runs only compare, so
                // a different installation or customer fails rather than overwriting the stored
                // one.
                using (var c = Command("IF NOT EXISTS (SELECT 1 FROM dbo.LicencePrenos WHERE Id=1)\r\n                    INSERT dbo.LicencePrenos(Id,InstallationId,CustomerId) VALUES(1,@installation,@customer);\r\n                    SELECT InstallationId,CustomerId FROM dbo.LicencePrenos WHERE Id=1;")) { c.Parameters.AddWithValue("@installation", identity.InstallationId); c.Parameters.AddWithValue("@customer", identity.CustomerId); using (var r = c.ExecuteReader()) { if (!r.Read() || r.GetGuid(0) != identity.InstallationId || r.GetString(1) != identity.CustomerId) throw new InvalidDataException("Transfer identity changed; operator reconciliation required."); } }
            } catch { Dispose(); throw; }
        }

        /// <summary>
        /// Every statement is prefixed so that a runtime error aborts the whole transaction
        /// (XACT_ABORT), this work is picked as the deadlock victim, and lock waits end after 3000
        /// ms; commands time out after 15 s.
        /// </summary>
        private SqlCommand Command(string sql, SqlTransaction tx = null) { return new SqlCommand("SET XACT_ABORT ON; SET DEADLOCK_PRIORITY LOW; SET LOCK_TIMEOUT 3000; " + sql, connection, tx) { CommandTimeout = 15 }; }

        public ScheduleState LoadSchedule() {
            // Returns null when the Schedule column is NULL.
            using (var c = Command("SELECT Schedule FROM dbo.LicencePrenos WHERE Id=1")) { var b = c.ExecuteScalar() as byte[]; return b == null ? null : Protocol.Deserialize<ScheduleState>(b); }
        }

        public void SaveSchedule(ScheduleState state) {
            using (var c = Command("UPDATE dbo.LicencePrenos SET Schedule=@state WHERE Id=1")) { c.Parameters.Add("@state", SqlDbType.VarBinary, -1).Value = Protocol.Serialize(state); c.ExecuteNonQuery(); }
        }

        public byte[] Pending() {
            // Null means no package is waiting for acknowledgement; the worker checks this before
            // creating a new one.
            using (var c = Command("SELECT Payload FROM dbo.LicencePrenos WHERE Id=1")) return c.ExecuteScalar() as byte[];
        }

        /// <summary>
        /// Uses the database clock so the cutoff is compared with CasUkonceniUtc on the same clock;
        /// the worker reads it once per run, so later Create calls in that run don't pick up
        /// sessions ending after the run began.
        /// </summary>
        public DateTime Cutoff() { using (var c = Command("SELECT SYSUTCDATETIME()")) return (DateTime)c.ExecuteScalar(); }

        /// <summary>
        /// Builds one package from at most 200 sessions, capped at 10000 module rows, 8 MiB of JSON
        /// and 2 MiB gzipped, stores it as the pending payload and returns its bytes; returns null
        /// when no session qualifies.
        /// </summary>
        public byte[] Create(DateTime cutoff, string version) {
            var p = new Package { protocolVersion = 1, packageId = Guid.NewGuid(), installationId = identity.InstallationId, customerId = identity.CustomerId, createdUtc = Protocol.Utc(DateTime.UtcNow), postlineVersion = version, sessions = new List<Session>() };
            // RepeatableRead holds shared locks on the rows read until commit, so the session and
            // module rows can't change between the two reads.
            using (var tx = connection.BeginTransaction(IsolationLevel.RepeatableRead)) {
                // Sessions with no end time also qualify; in ascending order SQL Server sorts
                // NULLs first, so they are exported before ended sessions.
                using (var c = Command("SELECT TOP (200) * FROM dbo.LicenceUzivatelskaRelace WITH (INDEX(IX_LicenceRelace_Export), ROWLOCK)\r\n                    WHERE StavRelace IN (2,3) AND (CasUkonceniUtc <= @cutoff OR CasUkonceniUtc IS NULL)\r\n                    ORDER BY CasUkonceniUtc, SessionId", tx)) {
                    c.Parameters.Add("@cutoff", SqlDbType.DateTime2).Value = cutoff;
                    using (var r = c.ExecuteReader()) while (r.Read()) p.sessions.Add(ReadSession(r));
                }
                // Module loading stops once the running total passes 10000; sessions after that
                // point keep modules null and are cut by the TakeWhile below.
                foreach (var s in p.sessions) { s.modules = ReadModules(s.sessionId, tx); if (p.sessions.Sum(x => x.modules == null ? 0 : x.modules.Count) > 10000) break; }
                tx.Commit();
            }
            if (p.sessions.Count == 0) return null;
            int total = 0;
            // Keeps the prefix whose running module total stays within 10000 and stops at the
            // first session without modules loaded; e.g. counts 6000, 3000, 2000 give totals 6000,
            // 9000, 11000, so two sessions remain.
            p.sessions = p.sessions.TakeWhile(s => s.modules != null && (total += s.modules.Count) <= 10000).ToList();
            // Reached when the first session alone has more than 10000 module rows; a session is
            // never split across packages.
            if (p.sessions.Count == 0) throw new PayloadTooLargeException();
            Protocol.Validate(p);
            var bytes = Protocol.Serialize(p);
            // Drops sessions from the end one at a time until both size limits hold, always
            // keeping at least one; the 2 MiB compressed limit is the same one Transport.Send
            // enforces.
            while ((bytes.Length > 8 * 1024 * 1024 || Transport.Compress(bytes).Length > 2 * 1024 * 1024) && p.sessions.Count > 1) {
                p.sessions.RemoveAt(p.sessions.Count - 1);
                bytes = Protocol.Serialize(p);
            }
            if (bytes.Length > 8 * 1024 * 1024 || Transport.Compress(bytes).Length > 2 * 1024 * 1024) throw new PayloadTooLargeException();
            // The Payload IS NULL condition means an existing pending package is never
            // overwritten; if no row is updated the call throws and the new package is discarded.
            using (var c = Command("UPDATE dbo.LicencePrenos SET PackageId=@id,Payload=@payload WHERE Id=1 AND Payload IS NULL")) { c.Parameters.AddWithValue("@id", p.packageId); c.Parameters.Add("@payload", SqlDbType.VarBinary, -1).Value = bytes; if (c.ExecuteNonQuery() != 1) throw new InvalidOperationException("Pending package already exists."); }
            return bytes;
        }

        /// <summary>
        /// Deletes an acknowledged package in one Serializable transaction; any throw leaves it
        /// uncommitted, so it rolls back when disposed and the pending payload stays for resending.
        /// </summary>
        public void DeleteAcknowledged(Package p) {
            using (var tx = connection.BeginTransaction(IsolationLevel.Serializable)) {
                // The package must match the stored payload by id and by hash of its re-serialized
                // form, so only the exact pending package can trigger deletion.
                using (var c = Command("SELECT Payload FROM dbo.LicencePrenos WITH (UPDLOCK) WHERE Id=1 AND PackageId=@id", tx)) { c.Parameters.AddWithValue("@id", p.packageId); var bytes = c.ExecuteScalar() as byte[]; if (bytes == null || Protocol.Hash(bytes) != Protocol.Hash(Protocol.Serialize(p))) throw new InvalidDataException("Acknowledged package is not the pending package."); }
                foreach (var s in p.sessions) {
                    Session current;
                    // UPDLOCK keeps each source row locked until commit, so nothing can change it
                    // between this comparison and the delete.
                    using (var c = Command("SELECT * FROM dbo.LicenceUzivatelskaRelace WITH (UPDLOCK) WHERE SessionId=@id", tx)) { c.Parameters.AddWithValue("@id", s.sessionId); using (var r = c.ExecuteReader()) { if (!r.Read()) throw new InvalidDataException("Source session disappeared."); current = ReadSession(r); } }
                    current.modules = ReadModules(s.sessionId, tx);
                    // Re-reads the session and its modules and compares hashes with the exported
                    // copy; any edit since export refuses deletion for the whole package.
                    if (Protocol.Hash(Protocol.Serialize(current)) != Protocol.Hash(Protocol.Serialize(s))) throw new InvalidDataException("Source changed after export; deletion refused.");
                    // Module rows go first, then the session; the session delete also requires the
                    // exported IdempotencyKey and state 2 or 3.
                    using (var c = Command("DELETE m FROM dbo.LicencePouzitiModulu AS m WITH (INDEX(IX_LicencePouzitiModulu_Session), ROWLOCK) WHERE SessionId=@id;\r\n                        DELETE dbo.LicenceUzivatelskaRelace WITH (ROWLOCK) WHERE SessionId=@id AND IdempotencyKey=@key AND StavRelace IN (2,3);", tx)) { c.Parameters.AddWithValue("@id", s.sessionId); c.Parameters.AddWithValue("@key", s.sessionIdempotencyKey); c.ExecuteNonQuery(); }
                }
                // Clearing the pending payload in the same transaction as the deletes lets the
                // next pass call Create again.
                using (var c = Command("UPDATE dbo.LicencePrenos SET PackageId=NULL,Payload=NULL WHERE Id=1", tx)) c.ExecuteNonQuery();
                tx.Commit();
            }
        }

        private List<Module> ReadModules(long id, SqlTransaction tx) {
            var result = new List<Module>();
            // Reads one row past the 10000 cap, so an oversized session shows 10001 modules and
            // fails the cap in Create instead of being silently truncated to fit.
            using (var c = Command("SELECT TOP (10001) * FROM dbo.LicencePouzitiModulu WITH (INDEX(IX_LicencePouzitiModulu_Session), ROWLOCK) WHERE SessionId=@id ORDER BY PouzitiModuluId", tx)) { c.Parameters.AddWithValue("@id", id); using (var r = c.ExecuteReader()) while (r.Read()) result.Add(new Module { moduleUsageId = (long)r["PouzitiModuluId"], moduleIdempotencyKey = (Guid)r["IdempotencyKey"], moduleCode = (string)r["ModulKod"], firstUsedUtc = Time(r, "CasZahajeniUtc"), endUtc = Time(r, "CasUkonceniUtc"), openCount = (int)r["PocetOteviracich"] }); }
            return result;
        }

        private static Session ReadSession(SqlDataReader r) {
            var s = new Session();
            s.sessionId = (long)r["SessionId"]; s.userId = (int)r["UzivatelId"]; s.instanceId = (Guid)r["InstanceId"]; s.sessionState = (byte)r["StavRelace"]; s.sessionIdempotencyKey = (Guid)r["IdempotencyKey"];
            // Nullable columns use "as", so DBNull becomes null instead of throwing on a cast.
            s.windowsSid = r["WindowsSid"] as string; s.windowsUser = r["WindowsUzivatel"] as string; s.terminalServer = r["TerminalServer"] as string; s.processSessionId = r["ProcessSessionId"] as int?; s.clientVersion = r["KlientVerze"] as string;
            s.startUtc = Time(r, "CasPrihlaseniUtc"); s.lastHeartbeatUtc = Time(r, "CasPosledniHeartbeatuUtc"); s.endUtc = Time(r, "CasUkonceniUtc"); s.endReason = r["DuvodUkonceni"] as string; return s;
        }

        /// <summary>
        /// Produces null for DBNull; otherwise the value is formatted by Protocol.Utc.
        /// </summary>
        private static string Time(SqlDataReader r, string name) { return r[name] == DBNull.Value ? null : Protocol.Utc((DateTime)r[name]); }
        /// <summary>
        /// Errors while releasing the lock are swallowed so Dispose can also run from the
        /// constructor's catch; the connection is disposed in every case.
        /// </summary>
        public void Dispose() { try { if (connection.State == ConnectionState.Open) using (var c = Command("EXEC sys.sp_releaseapplock @Resource='LicenceObservation.Transfer', @LockOwner='Session';")) c.ExecuteNonQuery(); } catch { } finally { connection.Dispose(); } }
    }

    public sealed class TransferBusyException : Exception { }

    public static class Transport {
        /// <summary>
        /// leaveOpen lets the MemoryStream be read after the GZipStream is disposed, and disposing
        /// it first writes the gzip trailer before ToArray.
        /// </summary>
        public static byte[] Compress(byte[] json) { using (var output = new MemoryStream()) { using (var gzip = new GZipStream(output, CompressionMode.Compress, true)) gzip.Write(json, 0, json.Length); return output.ToArray(); } }

        /// <summary>
        /// Success means HTTP 200, a JSON content type and an acknowledgement naming this package;
        /// anything else throws, so the caller keeps the package pending.
        /// </summary>
        public static void Send(byte[] json, Package package, ClientIdentity identity, IClientIdentityProvider provider, CancellationToken stop) {
            var body = Compress(json);
            if (body.Length > 2 * 1024 * 1024) throw new PayloadTooLargeException();
            var request = (HttpWebRequest)WebRequest.Create(Protocol.Endpoint);
            // Redirects are not followed; a redirect response is not 200, so it counts as a
            // failure.
            request.Method = "POST"; request.AllowAutoRedirect = false; request.Timeout = 30000; request.ReadWriteTimeout = 30000;
            request.ContentType = "application/json"; request.Accept = "application/json"; request.Headers["Content-Encoding"] = "gzip"; request.ContentLength = body.Length;
            // Authentication is applied after the compressed body and its length are set.
            provider.Authenticate(request, body, identity);
            // Cancelling stop aborts the in-flight request; the explicit check catches a
            // cancellation that came before registration.
            using (stop.Register(request.Abort)) {
                stop.ThrowIfCancellationRequested();
                // Error statuses arrive as WebException; only a 401 or 403 whose JSON body has
                // status "rejected" becomes IdentityRejectedException, and every other failure is
                // rethrown unchanged.
                try {
                    using (var s = request.GetRequestStream()) s.Write(body, 0, body.Length);
                    using (var response = (HttpWebResponse)request.GetResponse()) {
                        if (response.StatusCode != HttpStatusCode.OK || !string.Equals(response.ContentType.Split(';')[0].Trim(), "application/json", StringComparison.OrdinalIgnoreCase)) throw new InvalidDataException("Invalid ACK HTTP response.");
                        // At most 4096 bytes of the response body are read.
                        using (var s = response.GetResponseStream()) CheckAcknowledgement(Protocol.ReadLimited(s, 4096), package.packageId);
                    }
                } catch (WebException ex) { using (var rejected = ex.Response as HttpWebResponse) if (IsReceptionRejected(rejected)) throw new IdentityRejectedException(); throw; }
            }
        }

        public static void CheckAcknowledgement(byte[] bytes, Guid packageId) { var a = Protocol.Deserialize<Acknowledgement>(bytes); if (a == null || a.packageId != packageId || a.status != "accepted") throw new InvalidDataException("ACK mismatch."); }

        [DataContract] private sealed class ReceptionRejection { [DataMember(IsRequired = true)] public string status; }

        /// <summary>
        /// Any failure reading the error body counts as not rejected, so the original WebException
        /// is rethrown.
        /// </summary>
        internal static bool IsReceptionRejected(HttpWebResponse response) {
            if (response == null || (response.StatusCode != HttpStatusCode.Unauthorized && response.StatusCode != HttpStatusCode.Forbidden)) return false;
            try { using (var stream = response.GetResponseStream()) return IsReceptionRejected((int)response.StatusCode, response.ContentType, Protocol.ReadLimited(stream, 4096)); }
            catch { return false; }
        }

        /// <summary>
        /// Pure overload of the check, usable without an HTTP response; a missing content type or
        /// unparsable body yields false.
        /// </summary>
        internal static bool IsReceptionRejected(int status, string contentType, byte[] body) {
            if ((status != 401 && status != 403) || !string.Equals((contentType ?? "").Split(';')[0].Trim(), "application/json", StringComparison.OrdinalIgnoreCase)) return false;
            try { return Protocol.Deserialize<ReceptionRejection>(body).status == "rejected"; }
            catch { return false; }
        }
    }

    public sealed class IdentityRejectedException : Exception { }

    /// <summary>
    /// Runs transfers on a thread-pool timer: the first tick fires at once, then every 60 000 ms,
    /// and overlapping ticks are skipped. Identity, provider and schedule are set up lazily on the
    /// first successful tick.
    /// </summary>
    public sealed class TransferWorker : IDisposable {
        private readonly string connectionString;
        private readonly string interval;
        private readonly string providerType;
        private readonly string version;
        private readonly Action<string> log;
        private readonly Func<bool> canTransfer;
        private readonly Action receptionRejected;
        private readonly Timer timer;
        /// <summary>
        /// 1 while a tick runs, changed only through Interlocked.
        /// </summary>
        private int busy;
        private int disposed;
        private bool initialized;
        /// <summary>
        /// Once set, stays set for this instance; no code resets it.
        /// </summary>
        private bool disabled;
        private IClientIdentityProvider provider;
        private ClientIdentity identity;
        private Schedule schedule;
        private readonly CancellationTokenSource stop = new CancellationTokenSource();

        public TransferWorker(string connectionString, string interval, string providerType, string version, Action<string> log) : this(connectionString, interval, providerType, version, log, null, null) {}
        public TransferWorker(string connectionString, string interval, string providerType, string version, Action<string> log, Func<bool> canTransfer, Action receptionRejected) {
            this.connectionString = connectionString; this.interval = interval; this.providerType = providerType; this.version = version; this.log = log; this.canTransfer = canTransfer ?? (() => true); this.receptionRejected = receptionRejected;
            timer = new Timer(Tick, null, Timeout.Infinite, Timeout.Infinite);
            timer.Change(0, 60000);
        }

        private void Tick(object ignored) {
            // CompareExchange sets busy to 1 only when it was 0, so a tick that finds another
            // still running returns at once.
            if (disabled || stop.IsCancellationRequested || Interlocked.CompareExchange(ref busy, 1, 0) != 0) return;
            string context = "initialization/schedule";
            try {
                if (!canTransfer()) return;
                if (!initialized) {
                    if (interval == "0") { disabled = true; return; }
                    // An empty providerType selects the default provider; otherwise the type is
                    // loaded by name and a bad name throws, is logged and is retried next tick
                    // because initialized stays false.
                    provider = string.IsNullOrWhiteSpace(providerType) ? (IClientIdentityProvider)new LicenceKeyClientIdentityProvider() : (IClientIdentityProvider)Activator.CreateInstance(Type.GetType(providerType, true));
                    try { identity = provider.Load(connectionString); }
                    catch (IdentityRejectedException) { NotifyReceptionRejected(); throw; }
                    // A missing or invalid identity disables the worker permanently.
                    if (identity == null || !identity.IsValid) { disabled = true; Log("disabled: missing or invalid installation identity"); return; }
                    schedule = new Schedule(interval, identity.InstallationId, TimeZoneInfo.Local);
                    if (schedule.Disabled) { disabled = true; return; }
                }
                // A new outbox per tick; when another holder has the lock the constructor throws
                // TransferBusyException, which the outer catch ignores.
                using (var outbox = new SqlOutbox(connectionString, identity)) {
                    var state = outbox.LoadSchedule();
                    if (!initialized) {
                        // initialized becomes true only after the schedule is saved, so an earlier
                        // failure repeats initialization next tick.
                        state = schedule.Start(state, DateTime.UtcNow); outbox.SaveSchedule(state); initialized = true;
                        Log("scheduled; lastSuccessUtc=" + (state.LastSuccessUtc.HasValue ? Protocol.Utc(state.LastSuccessUtc.Value) : "none"));
                    }
                    // Not yet due: return without starting a run.
                    if (state.NextUtc > DateTime.UtcNow) return;
                    // Read before Begin is applied to the state.
                    string trigger = state.Trigger;
                    schedule.Begin(state, DateTime.UtcNow); outbox.SaveSchedule(state);
                    // Any exception during the run records a failure in the schedule and saves it
                    // before rethrowing.
                    try {
                        context = "trigger=" + trigger;
                        var cutoff = outbox.Cutoff();
                        while (!stop.IsCancellationRequested) {
                            if (!canTransfer()) return;
                            // An unacknowledged package is always resent before a new one is
                            // built; when both return null the run succeeded.
                            var json = outbox.Pending() ?? outbox.Create(cutoff, version);
                            if (json == null) { schedule.Success(state, DateTime.UtcNow); outbox.SaveSchedule(state); Log("run accepted; lastSuccessUtc=" + Protocol.Utc(state.LastSuccessUtc.Value)); break; }
                            var package = Protocol.Deserialize<Package>(json);
                            Protocol.Validate(package);
                            // A stored package created under another identity is refused rather
                            // than sent.
                            if (package.installationId != identity.InstallationId || package.customerId != identity.CustomerId) throw new InvalidDataException("Pending package identity mismatch.");
                            context = "package=" + package.packageId + " sessions=" + package.sessions.Count + " trigger=" + trigger;
                            Log(context + " sending");
                            try { Transport.Send(json, package, identity, provider, stop.Token); }
                            catch (IdentityRejectedException) { NotifyReceptionRejected(); throw; }
                            // Cancellation after sending skips deletion; the package stays pending
                            // and is resent on a later run.
                            stop.Token.ThrowIfCancellationRequested();
                            outbox.DeleteAcknowledged(package);
                            Log(context + " accepted and deleted");
                            // Pauses 1 s between packages; WaitOne returns true when stop is
                            // cancelled, ending the loop without marking success.
                            if (stop.Token.WaitHandle.WaitOne(1000)) break;
                        }
                    } catch { schedule.Failure(state, DateTime.UtcNow); outbox.SaveSchedule(state); throw; }
                }
            } catch(TransferBusyException) { }
            catch(IdentityRejectedException) { Log("transfer paused: reception rejected; waiting for server approval"); }
            catch(Exception ex) { if (!stop.IsCancellationRequested) Log(context + " failed: " + ex.GetType().Name); }
            finally { Interlocked.Exchange(ref busy, 0); }
        }

        /// <summary>
        /// Exceptions from the logger are swallowed so logging can't break a tick.
        /// </summary>
        private void Log(string message) { try { log("LicenceObservation " + Protocol.Utc(DateTime.UtcNow) + " " + message); } catch { } }
        internal void NotifyReceptionRejected() { try { if (receptionRejected != null) receptionRejected(); } catch (Exception ex) { Log("rejection notification failed: " + ex.GetType().Name); } }
        /// <summary>
        /// Interlocked makes only the first call act; cancelling stop aborts a running send and
        /// ends the loop, and the timer is disposed even if Cancel throws. A running tick is not
        /// waited for.
        /// </summary>
        public void Dispose() { if (Interlocked.Exchange(ref disposed,1)!=0) return; try { stop.Cancel(); } catch(Exception ex) { Log("cancellation failed: " + ex.GetType().Name); } finally { timer.Dispose(); } }
    }

    /// <summary>
    /// Data contracts serialized by member name; they carry no logic.
    /// </summary>
    [DataContract] public sealed class RowReceipt { [DataMember] public string Key, NumericKey, Hash; [DataMember] public Guid OriginPackage; }
    [DataContract] public sealed class Manifest {
        [DataMember] public int ProtocolVersion, SessionCount, ModuleUsageCount, NewSessionCount, NewModuleUsageCount, PayloadSize, SessionsLength, ModulesLength; [DataMember] public long ImportDurationMs, SessionsOffset, ModulesOffset;
        [DataMember] public string LicenceKey, SenderVersion, ReceivedUtc, PayloadHash, Status, SessionsFile, ModulesFile, SessionsHash, ModulesHash;
        [DataMember] public Guid PackageId, InstallationId; [DataMember] public List<RowReceipt> Rows;
    }
    [DataContract] internal sealed class AppendJournal { [DataMember] public Guid InstallationId, PackageId; [DataMember] public long SessionsOffset, ModulesOffset; }
    public sealed class PackageConflictException : Exception { }
}
