/*
 * Defines the JSON contract for licence usage packages (package, sessions, modules,
 * acknowledgement) and the helpers that move them between bytes and objects. Incoming bytes go
 * through ReadLimited, then Deserialize (a structural pre-scan, then the data contract reader),
 * then Validate, which rejects bad values and rewrites timestamps and ordering in place.
 * LicenceKey enforces the customer key format that Validate also relies on. Schedule decides when
 * the next push attempt is due, either at a fixed interval or once a night, and keeps its progress
 * in a persisted ScheduleState.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Xml;

namespace ZallaDor.LicenceObservation
{
    /// <summary>
    /// Field names are the JSON member names. IsRequired makes deserialization fail when a member
    /// is absent, though an explicit null is still accepted and left for Validate to judge.
    /// </summary>
    [DataContract]
    public sealed class Package
    {
        [DataMember(IsRequired = true)] public int protocolVersion;
        [DataMember(IsRequired = true)] public Guid packageId;
        [DataMember(IsRequired = true)] public string customerId;
        [DataMember(IsRequired = true)] public Guid installationId;
        [DataMember(IsRequired = true)] public string postlineVersion;
        [DataMember(IsRequired = true)] public string createdUtc;
        [DataMember(IsRequired = true)] public List<Session> sessions;
    }

    /// <summary>
    /// Timestamps are strings that Validate parses and rewrites to the millisecond form, and
    /// sessionState must be 2 or 3 to pass validation.
    /// </summary>
    [DataContract]
    public sealed class Session
    {
        [DataMember(IsRequired = true)] public long sessionId;
        [DataMember(IsRequired = true)] public Guid sessionIdempotencyKey;
        [DataMember(IsRequired = true)] public int userId;
        [DataMember(IsRequired = true)] public Guid instanceId;
        [DataMember(IsRequired = true)] public int sessionState;
        [DataMember(IsRequired = true)] public string windowsSid;
        [DataMember(IsRequired = true)] public string windowsUser;
        [DataMember(IsRequired = true)] public string terminalServer;
        [DataMember(IsRequired = true)] public int? processSessionId;
        [DataMember(IsRequired = true)] public string clientVersion;
        [DataMember(IsRequired = true)] public string startUtc;
        [DataMember(IsRequired = true)] public string lastHeartbeatUtc;
        [DataMember(IsRequired = true)] public string endUtc;
        [DataMember(IsRequired = true)] public string endReason;
        [DataMember(IsRequired = true)] public List<Module> modules;
    }

    /// <summary>
    /// moduleUsageId and moduleIdempotencyKey must be unique across the whole package, not just
    /// within one session.
    /// </summary>
    [DataContract]
    public sealed class Module
    {
        [DataMember(IsRequired = true)] public long moduleUsageId;
        [DataMember(IsRequired = true)] public Guid moduleIdempotencyKey;
        [DataMember(IsRequired = true)] public string moduleCode;
        [DataMember(IsRequired = true)] public string firstUsedUtc;
        [DataMember(IsRequired = true)] public string endUtc;
        [DataMember(IsRequired = true)] public int openCount;
    }

    [DataContract]
    public sealed class Acknowledgement
    {
        [DataMember(IsRequired = true)] public Guid packageId;
        [DataMember(IsRequired = true)] public string status;
    }

    /// <summary>
    /// Limits here are applied by ReadLimited, the Deserialize quotas and Validate.
    /// </summary>
    public static class Protocol
    {
        public const int MaxSessions = 200;
        public const int MaxModules = 10000;
        public const int MaxJsonBytes = 8 * 1024 * 1024;
        public const int MaxCompressedBytes = 2 * 1024 * 1024;
        // A setting (LicenceUsagePushUrl) points the transfer at another host, e.g. the stand-in on this machine.
        public static readonly string Endpoint = System.Configuration.ConfigurationManager.AppSettings["LicenceUsagePushUrl"] ?? "https://www.licensing-vendor.example/Downloads/PUSH";

        /// <summary>
        /// Writes the contract JSON for T into a fresh buffer and returns the bytes.
        /// </summary>
        public static byte[] Serialize<T>(T value)
        {
            using (MemoryStream stream = new MemoryStream()) {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// RequireSingleObject runs first, so a top-level array, a scalar or two concatenated
        /// objects are refused before the serializer sees them.
        /// </summary>
        public static T Deserialize<T>(byte[] bytes)
        {
            RequireSingleObject(bytes);
            // MaxDepth 32 caps nesting, and the string and array quotas are set to the byte limit
            // so they never bind before the input size does.
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas { MaxDepth = 32, MaxStringContentLength = MaxJsonBytes, MaxArrayLength = MaxJsonBytes };
            try {
                using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(bytes, quotas)) {
                    T value = (T)new DataContractJsonSerializer(typeof(T)).ReadObject(reader);
                    if (reader.MoveToContent() != XmlNodeType.None) {
                        throw new SerializationException("Trailing JSON content.");
                    }
                    return value;
                }
            } catch (XmlException ex) {
                // Malformed JSON is rethrown as a SerializationException, so callers deal with a
                // single exception type for bad input.
                throw new SerializationException("Invalid JSON.", ex);
            }
        }

        /// <summary>
        /// Scans raw bytes without decoding them. It skips JSON whitespace, requires '{', and
        /// counts brackets outside strings, treating braces and square brackets the same. When
        /// depth returns to zero, only whitespace may follow. For example, "  {\"a\":[1]} " passes,
        /// while "{}{}" fails with trailing content.
        /// </summary>
        private static void RequireSingleObject(byte[] bytes)
        {
            int i = 0;
            while (i < bytes.Length && White(bytes[i])) i++;
            if (i == bytes.Length || bytes[i] != (byte)'{') throw new SerializationException("JSON object required.");
            int depth = 0;
            bool text = false, escape = false;
            for (; i < bytes.Length; i++) {
                byte c = bytes[i];
                // Inside a string, a backslash marks the next byte as escaped, so an escaped quote
                // does not end the string and braces inside text are not counted.
                if (text) {
                    if (escape) escape = false;
                    else if (c == (byte)'\\') escape = true;
                    else if (c == (byte)'"') text = false;
                    continue;
                }
                if (c == (byte)'"') text = true;
                else if (c == (byte)'{' || c == (byte)'[') depth++;
                else if (c == (byte)'}' || c == (byte)']') {
                    depth--;
                    if (depth == 0) {
                        i++;
                        while (i < bytes.Length && White(bytes[i])) i++;
                        if (i != bytes.Length) throw new SerializationException("Trailing JSON content.");
                        return;
                    }
                }
            }
            // Reached when the bytes run out before the opening brace is closed.
            throw new SerializationException("Incomplete JSON object.");
        }

        private static bool White(byte value)
        {
            return value == 32 || value == 9 || value == 10 || value == 13;
        }

        /// <summary>
        /// Collects at most limit + 1 bytes. Each read asks only for what fits under that ceiling,
        /// so with limit 10000 and 8192 already held, the next read asks for 1809. Exactly limit
        /// bytes are returned; one more throws PayloadTooLargeException.
        /// </summary>
        public static byte[] ReadLimited(Stream stream, int limit)
        {
            using (MemoryStream ms = new MemoryStream()) {
                byte[] buffer = new byte[8192];
                int n;
                while ((n = stream.Read(buffer, 0, Math.Min(buffer.Length, limit + 1 - (int)ms.Length))) > 0) {
                    ms.Write(buffer, 0, n);
                    if (ms.Length > limit) throw new PayloadTooLargeException();
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Returns the SHA-256 digest as Base64, always 44 characters.
        /// </summary>
        public static string Hash(byte[] bytes)
        {
            using (SHA256 sha = SHA256.Create()) return Convert.ToBase64String(sha.ComputeHash(bytes));
        }

        /// <summary>
        /// Formats the value with milliseconds and a literal Z. It does not convert the time, so
        /// the caller must pass a UTC value.
        /// </summary>
        public static string Utc(DateTime value)
        {
            return value.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Accepts UTC text with or without milliseconds and returns it in Utc's form, so a value
        /// without fraction gains ".000". Null or any other shape throws InvalidDataException.
        /// </summary>
        private static string NormalizeTime(string value)
        {
            DateTime v;
            if (value == null || !DateTime.TryParseExact(value, new string[] { "yyyy-MM-dd'T'HH:mm:ss'Z'", "yyyy-MM-dd'T'HH:mm:ss.fff'Z'" }, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out v))
                throw new InvalidDataException("Invalid UTC timestamp.");
            return Utc(v);
        }

        /// <summary>
        /// Null passes unless required. When required, blank or whitespace-only text fails. Length
        /// is counted in UTF-16 chars.
        /// </summary>
        private static void Text(string value, int limit, bool required = false)
        {
            if ((required && string.IsNullOrWhiteSpace(value)) || (value != null && value.Length > limit)) throw new InvalidDataException("Invalid text length.");
        }

        /// <summary>
        /// Mutates the package: it normalizes every timestamp and sorts sessions by sessionId and
        /// modules by moduleUsageId. After a successful return, callers therefore see a canonical
        /// form. It fails on the first invalid item, possibly after earlier items were already
        /// rewritten.
        /// </summary>
        public static void Validate(Package p)
        {
            if (p == null || p.protocolVersion != 1 || p.packageId == Guid.Empty || p.installationId == Guid.Empty || p.sessions == null || p.sessions.Count < 1 || p.sessions.Count > MaxSessions)
                throw new InvalidDataException("Invalid package.");
            LicenceKey.RequireCanonical(p.customerId);
            Text(p.postlineVersion, 50, true);
            p.createdUtc = NormalizeTime(p.createdUtc);
            // The module sets sit outside the session loop, so duplicate module ids or keys are
            // caught even when they sit in different sessions.
            HashSet<long> sids = new HashSet<long>(); HashSet<Guid> skeys = new HashSet<Guid>();
            HashSet<long> mids = new HashSet<long>(); HashSet<Guid> mkeys = new HashSet<Guid>();
            foreach (Session s in p.sessions) {
                if (s == null || s.sessionId <= 0 || s.instanceId == Guid.Empty || s.sessionIdempotencyKey == Guid.Empty || !sids.Add(s.sessionId) || !skeys.Add(s.sessionIdempotencyKey) || (s.sessionState != 2 && s.sessionState != 3) || s.modules == null)
                    throw new InvalidDataException("Invalid session.");
                Text(s.windowsSid, 184); Text(s.windowsUser, 256); Text(s.terminalServer, 128); Text(s.clientVersion, 50); Text(s.endReason, 200);
                s.startUtc = NormalizeTime(s.startUtc); s.lastHeartbeatUtc = NormalizeTime(s.lastHeartbeatUtc); s.endUtc = NormalizeTime(s.endUtc);
                foreach (Module m in s.modules) {
                    if (m == null || m.moduleUsageId <= 0 || m.moduleIdempotencyKey == Guid.Empty || !mids.Add(m.moduleUsageId) || !mkeys.Add(m.moduleIdempotencyKey) || m.openCount < 0)
                        throw new InvalidDataException("Invalid module.");
                    Text(m.moduleCode, 30, true);
                    m.firstUsedUtc = NormalizeTime(m.firstUsedUtc); m.endUtc = NormalizeTime(m.endUtc);
                }
                s.modules = s.modules.OrderBy(m => m.moduleUsageId).ToList();
            }
            // The module total is only known after the loop, so a package over MaxModules is fully
            // checked first and then rejected as too large rather than invalid.
            if (mids.Count > MaxModules) throw new PayloadTooLargeException();
            p.sessions = p.sessions.OrderBy(s => s.sessionId).ToList();
        }
    }

    public static class LicenceKey
    {
        /// <summary>
        /// Trims, upper-cases and splits on the comma. It requires exactly two parts, trims each,
        /// and rejoins them without spaces before the canonical check. Extra or missing commas are
        /// rejected.
        /// </summary>
        public static string Normalize(string value)
        {
            if (value == null) throw new InvalidDataException("Missing licence key.");
            string k = value.Trim().ToUpperInvariant();
            string[] parts = k.Split(',');
            if (parts.Length != 2) throw new InvalidDataException("Invalid activated key pair.");
            k = parts[0].Trim() + "," + parts[1].Trim();
            RequireCanonical(k);
            return k;
        }

        /// <summary>
        /// Canonical form is 33 characters: eight uppercase letters or digits, a comma at index 8,
        /// then 24 more uppercase letters or digits.
        /// </summary>
        public static void RequireCanonical(string key)
        {
            if (key == null || key.Length != 33 || key[8] != ',' || key.Where((c, i) => i != 8).Any(c => (c < 'A' || c > 'Z') && (c < '0' || c > '9')))
                throw new InvalidDataException("Invalid licence key.");
        }
    }

    /// <summary>
    /// Derives from IOException, so handlers catching IOException also catch oversized payloads.
    /// </summary>
    public sealed class PayloadTooLargeException : IOException { }

    public sealed class ClientIdentity
    {
        public Guid InstallationId { get; set; }
        public string CustomerId { get; set; }
        /// <summary>
        /// Customer id must be non-blank and at most 100 characters, and the installation id
        /// non-empty.
        /// </summary>
        public bool IsValid { get { return InstallationId != Guid.Empty && !string.IsNullOrWhiteSpace(CustomerId) && CustomerId.Length <= 100; } }
    }

    public sealed class ServerIdentity
    {
        public Guid InstallationId { get; set; }
        public string CustomerId { get; set; }
        public string FirmaKod { get; set; }
        public string CompanyName { get; set; }
    }

    /// <summary>
    /// Persisted schedule progress. Trigger holds one of "interval", "night", "startup" or "retry".
    /// CycleUtc marks when the current attempt cycle began.
    /// </summary>
    [DataContract]
    public sealed class ScheduleState
    {
        [DataMember]
        public DateTime NextUtc;

        [DataMember]
        public DateTime? LastSuccessUtc;

        [DataMember]
        public int Attempts;

        [DataMember]
        public string Trigger;

        [DataMember]
        public DateTime? CycleUtc;

        /// <summary>
        /// Copy of the interval in force when the state was created. Schedule.Start discards the
        /// state when it differs from the current setting.
        /// </summary>
        [DataMember]
        public int? IntervalMinutes;
    }

    /// <summary>
    /// Null interval means nightly mode, and 0 disables sending. The night and startup offsets come
    /// from the installation id, which spreads installations over time while keeping each one
    /// stable across restarts.
    /// </summary>
    public sealed class Schedule
    {
        private readonly int? interval;
        private readonly int nightOffsetMinutes;
        private readonly int startupOffsetMinutes;
        private readonly TimeZoneInfo zone;

        public bool Disabled { get { return interval == 0; } }

        public Schedule(string setting, Guid installationId, TimeZoneInfo zone)
        {
            int value;
            if (setting != null) {
                // NumberStyles.None rejects signs and whitespace, so the accepted range is 0 to
                // 525600, the minutes in a 365-day year.
                if (!int.TryParse(setting, NumberStyles.None, CultureInfo.InvariantCulture, out value) || value > 525600) throw new ArgumentException("LicenceUsageSendIntervalMinutes must be 0..525600.");
                interval = value;
            }
            byte[] bytes = installationId.ToByteArray();
            // Bytes 0 and 1 give 0 to 179 minutes past local 01:00. For example, 0x01, 0x02 gives
            // 258 % 180 = 78, which is 02:18.
            nightOffsetMinutes = ((((bytes[0] * 256) + bytes[1]) % 180));
            // Delay of 30 to 240 minutes after startup before a catch-up run.
            startupOffsetMinutes = 30 + (((bytes[2] * 256) + bytes[3]) % 211);
            this.zone = zone;
        }

        /// <summary>
        /// Chooses the state to act on after startup. It returns null when disabled, otherwise the
        /// kept or a new state.
        /// </summary>
        public ScheduleState Start(ScheduleState state, DateTime now)
        {
            if (Disabled) return null;
            if (state != null && state.IntervalMinutes != interval) state = null;
            if (interval.HasValue) {
                return state != null && (state.Trigger == "interval" || state.Trigger == "retry")
                    ? state
                    : New(now.AddMinutes(interval.Value), "interval");
            }
            // today is tonight's local slot in UTC. due is the most recent slot already reached:
            // today's if it has passed, otherwise yesterday's.
            DateTime localNow = TimeZoneInfo.ConvertTimeFromUtc(now, zone);
            DateTime today = LocalUtc(localNow.Date.AddHours(1).AddMinutes(nightOffsetMinutes));
            DateTime due = now >= today ? today : LocalUtc(localNow.Date.AddDays(-1).AddHours(1).AddMinutes(nightOffsetMinutes));
            // A nullable comparison with a null CycleUtc is false, so a retry state is kept only
            // if its cycle began at or after the last slot. An overdue retry is pushed to the
            // startup delay.
            if (state != null && state.Trigger == "retry" && state.CycleUtc >= due) {
                if (state.NextUtc < now) state.NextUtc = now.AddMinutes(startupOffsetMinutes);
                return state;
            }
            // Before tonight's slot, a fresh or untouched night state just waits for tonight.
            if (now < today && (state == null || (state.Trigger == "night" && !state.LastSuccessUtc.HasValue && state.Attempts == 0)))
                return New(today, "night");
            // The last slot was missed. Three exhausted attempts in this cycle or a pending
            // startup run are left alone. Otherwise a startup run is scheduled, keeping the last
            // success time.
            if (state == null || !state.LastSuccessUtc.HasValue || state.LastSuccessUtc.Value < due) {
                if (state != null && state.Attempts >= 3 && state.CycleUtc >= due) return state;
                if (state != null && state.Trigger == "startup" && state.NextUtc > now) return state;
                ScheduleState startup = New(now.AddMinutes(startupOffsetMinutes), "startup");
                startup.LastSuccessUtc = state != null ? state.LastSuccessUtc : null;
                return startup;
            }
            // Already succeeded since the last slot, so it waits for the next one.
            state.NextUtc = NextNight(now);
            state.Trigger = "night";
            return state;
        }

        /// <summary>
        /// Called as an attempt starts. It assumes failure in advance: attempts 1 and 2 retry after
        /// 30 minutes, and the third falls back to the regular schedule. A non-retry trigger starts
        /// a new cycle.
        /// </summary>
        public void Begin(ScheduleState state, DateTime now)
        {
            if (state.Trigger != "retry") {
                state.Attempts = 0;
                state.CycleUtc = now;
            }
            state.Attempts++;
            state.NextUtc = state.Attempts < 3 ? now.AddMinutes(30) : NextRegular(now);
            state.Trigger = state.Attempts < 3 ? "retry" : interval.HasValue ? "interval" : "night";
        }

        /// <summary>
        /// Clears the attempt count and returns to the regular trigger.
        /// </summary>
        public void Success(ScheduleState state, DateTime now)
        {
            state.LastSuccessUtc = now;
            state.Attempts = 0;
            state.NextUtc = NextRegular(now);
            state.Trigger = interval.HasValue ? "interval" : "night";
        }

        /// <summary>
        /// Recomputes the next time from the failure time, using the count Begin already
        /// incremented.
        /// </summary>
        public void Failure(ScheduleState state, DateTime now)
        {
            state.NextUtc = state.Attempts < 3 ? now.AddMinutes(30) : NextRegular(now);
        }

        private DateTime NextRegular(DateTime now)
        {
            return interval.HasValue ? now.AddMinutes(interval.Value) : NextNight(now);
        }

        /// <summary>
        /// Tonight's slot if it is still ahead, otherwise tomorrow's.
        /// </summary>
        private DateTime NextNight(DateTime now)
        {
            DateTime local = TimeZoneInfo.ConvertTimeFromUtc(now, zone);
            DateTime due = LocalUtc(local.Date.AddHours(1).AddMinutes(nightOffsetMinutes));
            if (due <= now) due = LocalUtc(local.Date.AddDays(1).AddHours(1).AddMinutes(nightOffsetMinutes));
            return due;
        }

        private DateTime LocalUtc(DateTime value)
        {
            // Treats the value as a wall-clock time in zone and steps forward a minute at a time
            // past a daylight-saving gap, so a slot inside the gap runs just after it.
            value = DateTime.SpecifyKind(value, DateTimeKind.Unspecified);
            while (zone.IsInvalidTime(value)) value = value.AddMinutes(1);
            return TimeZoneInfo.ConvertTimeToUtc(value, zone);
        }

        /// <summary>
        /// Stamps the current interval so Start can detect a changed setting.
        /// </summary>
        private ScheduleState New(DateTime due, string trigger)
        {
            return new ScheduleState { NextUtc = due, Trigger = trigger, IntervalMinutes = interval };
        }
    }
}
