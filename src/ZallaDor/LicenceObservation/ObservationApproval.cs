/*
 * Keeps observation collection switched off until a remote approval service allows this licence's
 * product key. ObservationApprovalTransport posts the key's first eight characters and accepts
 * only an OK JSON answer that echoes that same product key. ObservationApprovalContext resolves
 * the client identity lazily and keeps the approval state, per database, in a file protected for
 * the current user. ObservationApprovalWorker drives both through a one-shot timer. It loads the
 * stored state once, calls the check only while not allowed and due, and re-arms the timer after
 * each run.
 */
namespace ZallaDor.LicenceObservation {
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Data.SqlClient;
using System.Security.Cryptography;

[DataContract]
public sealed class ObservationApprovalRequest {
    [DataMember(IsRequired=true)] public string productKey;
}
[DataContract]
public sealed class ObservationApprovalResponse {
    [DataMember(IsRequired=true)] public string productKey;
    [DataMember(IsRequired=true)] public bool allowed;
}
public static class ObservationApprovalTransport {
    // A setting (LicenceObservationApprovalUrl) points the check at another host, e.g. the stand-in on this machine.
    public static readonly string Endpoint = System.Configuration.ConfigurationManager.AppSettings["LicenceObservationApprovalUrl"] ?? "https://www.observation-host.example/Downloads/OBSERVATION";
    /// <summary>
    /// Any failure throws: a bad key, a network error, a wrong status or content type, or a
    /// mismatched echo. Only a well-formed answer yields true or false.
    /// </summary>
    public static bool Check(string licenceKey, CancellationToken stop) {
        LicenceKey.RequireCanonical(licenceKey);
        string productKey = licenceKey.Substring(0, 8);
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Endpoint);
        request.Method = "POST"; request.AllowAutoRedirect = false;
        request.Timeout = request.ReadWriteTimeout = 10000;
        request.ContentType = "application/json"; request.Accept = "application/json";
        byte[] body = Protocol.Serialize(new ObservationApprovalRequest { productKey = productKey });
        request.ContentLength = body.Length;
        // Cancelling the token aborts the request in flight, and the check just after catches a
        // token that was already cancelled, before any connection is made.
        using (stop.Register(request.Abort)) {
            stop.ThrowIfCancellationRequested();
            using (Stream output = request.GetRequestStream()) output.Write(body, 0, body.Length);
            using (HttpWebResponse response = LicenceIdentity.GetResponse(request, false)) {
                // Only the media type before any ';' is compared, so a parameter such as a charset
                // does not matter.
                if (response.StatusCode != HttpStatusCode.OK ||
                    !string.Equals(response.ContentType.Split(';')[0].Trim(), "application/json",
                        StringComparison.OrdinalIgnoreCase))
                    throw new InvalidDataException("Invalid observation approval response.");
                using (Stream input = response.GetResponseStream()) {
                    ObservationApprovalResponse approval = Protocol.Deserialize<ObservationApprovalResponse>(
                        Protocol.ReadLimited(input, 4096));
                    // The answer must name the same product key, so a reply meant for another key
                    // is not taken as approval.
                    if (approval.productKey != productKey)
                        throw new InvalidDataException("Observation approval identity mismatch.");
                    return approval.allowed;
                }
            }
        }
    }
}
/// <summary>
/// A fresh instance means not allowed, with NextCheckUtc at DateTime.MinValue, so a server check is
/// due at once; Load returns one when no file exists.
/// </summary>
[DataContract]
internal sealed class ObservationApprovalState {
    [DataMember] public string LicenceKey;
    [DataMember] public bool Allowed;
    [DataMember] public DateTime NextCheckUtc;
}
internal sealed class ObservationApprovalContext {
    readonly string connectionString, providerType;
    ClientIdentity identity; string path;
    internal ObservationApprovalContext(string connectionString, string providerType) {
        this.connectionString = connectionString; this.providerType = providerType;
    }
    /// <summary>
    /// Loading runs until it succeeds once. Identity is assigned last, so if loading or directory
    /// creation throws, the next call tries again. A non-empty providerType must name a type that
    /// implements IClientIdentityProvider and has a parameterless constructor.
    /// </summary>
    void Initialize() {
        if (identity != null) return;
        ClientIdentity loaded = string.IsNullOrWhiteSpace(providerType)
            ? new LicenceKeyClientIdentityProvider().LoadSelectedIdentity(connectionString)
            : ((IClientIdentityProvider)Activator.CreateInstance(Type.GetType(providerType, true))).Load(connectionString);
        if (loaded == null || !loaded.IsValid) throw new InvalidDataException("Missing observation identity.");
        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
        // Server and catalog are upper-cased before hashing, so each database gets its own state
        // file, and names that differ only in letter case share one.
        string databaseIdentity = builder.DataSource.ToUpperInvariant() + "\n" + builder.InitialCatalog.ToUpperInvariant();
        string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "ZallaDor", "Postline", "LicenceObservation");
        Directory.CreateDirectory(directory);
        path = Path.Combine(directory, LicenceIdentity.HashHex(Encoding.UTF8.GetBytes(databaseIdentity)) + ".approval");
        identity = loaded;
    }
    internal bool Check(CancellationToken cancellation) {
        Initialize(); return ObservationApprovalTransport.Check(identity.CustomerId, cancellation);
    }
    internal ObservationApprovalState Load() {
        Initialize();
        if (!File.Exists(path)) return new ObservationApprovalState();
        ObservationApprovalState state = Protocol.Deserialize<ObservationApprovalState>(
            ProtectedData.Unprotect(File.ReadAllBytes(path), null, DataProtectionScope.CurrentUser));
        // A state file written for another licence key is refused rather than reused.
        if (state.LicenceKey != identity.CustomerId) throw new InvalidDataException("Approval identity mismatch.");
        return state;
    }
    internal void Save(ObservationApprovalState state) {
        Initialize(); state.LicenceKey = identity.CustomerId;
        byte[] encrypted = ProtectedData.Protect(Protocol.Serialize(state), null, DataProtectionScope.CurrentUser);
        // The exclusive .lock file keeps concurrent savers apart. Writing to .tmp and then
        // replacing means the state file is swapped whole rather than written in place.
        using (new FileStream(path + ".lock", FileMode.OpenOrCreate, FileAccess.Write, FileShare.None)) {
            File.WriteAllBytes(path + ".tmp", encrypted);
            if (File.Exists(path)) File.Replace(path + ".tmp", path, null); else File.Move(path + ".tmp", path);
        }
    }
}
public sealed class ObservationApprovalWorker : IDisposable {
    public ObservationApprovalWorker(string connectionString, string providerType, Action<string> log)
        : this(new ObservationApprovalContext(connectionString, providerType), log) { }
    ObservationApprovalWorker(ObservationApprovalContext context, Action<string> log)
        : this(context.Check, log, delegate { return DateTime.UtcNow; }, true, context.Load, context.Save) { }
    readonly CancellationTokenSource stop = new CancellationTokenSource();
    readonly Func<CancellationToken, bool> check;
    readonly Func<DateTime> utcNow;
    readonly Func<ObservationApprovalState> load;
    readonly Action<ObservationApprovalState> save;
    readonly Action<string> log;
    readonly Timer timer;
    readonly object gate = new object();
    volatile bool allowed;
    DateTime nextCheckUtc;
    bool initialized;
    /// <summary>
    /// RejectReception bumps generation, so a Refresh that started earlier discards its result.
    /// busy stops two Refresh runs from overlapping, and disposed makes Dispose run once.
    /// </summary>
    int generation, busy, disposed;
    readonly bool autoSchedule;
    internal ObservationApprovalWorker(Func<CancellationToken, bool> check, Action<string> log,
        Func<DateTime> utcNow, bool startTimer, Func<ObservationApprovalState> load = null,
        Action<ObservationApprovalState> save = null) {
        this.check = check; this.log = log; this.utcNow = utcNow; this.load = load; this.save = save;
        autoSchedule = startTimer;
        // Created disabled and used as a one-shot timer. With startTimer it fires once immediately
        // and each run re-arms it through ScheduleNext. Without startTimer, nothing fires and
        // Refresh must be called directly.
        timer = new Timer(Refresh, null, -1, -1);
        if (startTimer) timer.Change(0, -1);
    }
    public bool IsAllowed { get { return !stop.IsCancellationRequested && allowed; } }
    internal DateTime NextCheckUtc { get { lock (gate) return nextCheckUtc; } }
    public void RejectReception() {
        lock (gate) {
            if (stop.IsCancellationRequested) return;
            // Setting initialized stops a later Refresh from loading stored state over this
            // rejection.
            generation++; initialized = true; allowed = false;
            nextCheckUtc = utcNow().AddDays(1); Persist(); ScheduleNext();
        }
        Log("collection stopped: reception rejected by server; approval retry in 24 hours");
    }
    internal void Refresh(object ignored) {
        // A caller arriving while a run is busy returns at once instead of waiting.
        if (stop.IsCancellationRequested || Interlocked.CompareExchange(ref busy, 1, 0) != 0) return;
        int current;
        lock (gate) current = generation;
        try {
            lock (gate) if (allowed || utcNow() < nextCheckUtc) return;
            if (!initialized) {
                // The stored state is loaded outside the lock. If loading throws, initialized
                // stays false, the catch sets a retry in one hour, and loading is attempted again
                // then.
                ObservationApprovalState stored = load == null ? new ObservationApprovalState() : load();
                lock (gate) {
                    if (generation != current || stop.IsCancellationRequested) return;
                    allowed = stored.Allowed; nextCheckUtc = stored.NextCheckUtc; initialized = true;
                    if (allowed) { Log("collection enabled: stored server approval"); return; }
                    if (utcNow() < nextCheckUtc) return;
                }
            }
            // The network call runs outside the lock, so IsAllowed, NextCheckUtc and
            // RejectReception are not blocked while it runs.
            bool result = check(stop.Token);
            lock (gate) {
                if (generation != current || stop.IsCancellationRequested) return;
                // DateTime.MaxValue means never due again, and allowed also leaves the timer
                // disabled in ScheduleNext.
                allowed = result; nextCheckUtc = result ? DateTime.MaxValue : utcNow().AddDays(1); Persist();
            }
            Log(result ? "collection enabled by server; approval polling stopped" : "collection not approved; approval retry in 24 hours");
        } catch (Exception ex) {
            lock (gate) {
                if (generation != current || stop.IsCancellationRequested) return;
                nextCheckUtc = utcNow().AddHours(1); Persist();
            }
            Log("approval check failed; retry in 1 hour: " + ex.GetType().Name);
        } finally {
            Interlocked.Exchange(ref busy, 0);
            lock (gate) ScheduleNext();
        }
    }
    void Persist() {
        try { if (save != null) save(new ObservationApprovalState { Allowed = allowed, NextCheckUtc = nextCheckUtc }); }
        catch (Exception ex) { Log("approval state save failed: " + ex.GetType().Name); }
    }
    void ScheduleNext() {
        if (!autoSchedule || stop.IsCancellationRequested) return;
        // The due time is clamped to between 1 ms and 86,400,000 ms (24 hours), so it fits the
        // timer's int argument. For example, a check due in 90 minutes gives 5,400,000 ms, and an
        // overdue one fires after 1 ms. A longer wait fires early, finds nothing due and re-arms.
        timer.Change(allowed ? -1
            : (int)Math.Max(1, Math.Min(86400000d, (nextCheckUtc - utcNow()).TotalMilliseconds)), -1);
    }
    void Log(string message) { try { if (log != null) log("LicenceObservation " + message); } catch { } }
    public void Dispose() {
        // Cancel runs before the timer is disposed under the lock, so a ScheduleNext that takes
        // the lock afterwards sees the cancellation and leaves the disposed timer alone.
        if (Interlocked.Exchange(ref disposed, 1) != 0) return;
        allowed = false;
        try { stop.Cancel(); }
        catch (Exception ex) { Log("approval cancellation failed: " + ex.GetType().Name); }
        finally { lock (gate) timer.Dispose(); }
    }
}
}
