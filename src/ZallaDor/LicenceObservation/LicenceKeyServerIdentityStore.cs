/*
 * Server side of licence identity: Register stores, per licence key and installation, a hash of
 * the client's 32-byte proof and a random 32-byte secret protected for the local machine, and
 * returns that secret. Authenticate later checks signed request headers against that secret. Both
 * first ask the web database whether the key's first eight characters are approved. Both hold an
 * exclusive .lock file in the installation's directory while they read the registration.
 * Authenticate also records each nonce as a file, so a repeated request is refused.
 */
namespace ZallaDor.LicenceObservation {
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;

public sealed class LicenceKeyServerIdentityStore {
    /// <summary>
    /// Made absolute once, so identity paths do not shift if the process's current directory
    /// changes.
    /// </summary>
    readonly string root;
    readonly string connectionString;

    public LicenceKeyServerIdentityStore(string root, string connectionString) {
        this.root = Path.GetFullPath(root);
        if (string.IsNullOrWhiteSpace(connectionString))
            throw new ArgumentException("Missing web database connection string.", "connectionString");
        this.connectionString = connectionString;
    }

    /// <summary>
    /// Repeating a registration with the same proof returns the same secret, because the stored
    /// proof hash must match; a different proof for an existing installation is refused.
    /// </summary>
    public RegistrationResponse Register(RegistrationRequest request) {
        if (request == null) throw new InvalidDataException("Missing registration.");
        LicenceKey.RequireCanonical(request.licenceKey);
        if (request.installationId == Guid.Empty) throw new InvalidDataException("Missing installation id.");
        if (request.proof == null) throw new InvalidDataException("Missing registration proof.");
        byte[] proof = Convert.FromBase64String(request.proof);
        if (proof.Length != 32) throw new InvalidDataException("Invalid registration proof.");
        if (!Approved(request.licenceKey))
            throw new UnauthorizedAccessException("Licence key is not approved.");
        string directory = IdentityDirectory(request.licenceKey, request.installationId);
        Directory.CreateDirectory(directory);
        // FileShare.None makes the lock exclusive: another call for the same installation cannot
        // open it while this one holds it.
        using (FileStream gate = new FileStream(Path.Combine(directory, ".lock"),
            FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None)) {
            string path = Path.Combine(directory, "registration.json");
            ServerRegistration registration;
            if (File.Exists(path)) {
                registration = Protocol.Deserialize<ServerRegistration>(File.ReadAllBytes(path));
                if (registration.LicenceKey != request.licenceKey ||
                    registration.InstallationId != request.installationId ||
                    registration.ProofHash != LicenceIdentity.HashHex(proof))
                    throw new UnauthorizedAccessException("Registration proof mismatch.");
            } else {
                registration = new ServerRegistration {
                    LicenceKey = request.licenceKey,
                    InstallationId = request.installationId,
                    ProofHash = LicenceIdentity.HashHex(proof),
                    ProtectedSecret = Convert.ToBase64String(ProtectedData.Protect(
                        LicenceIdentity.RandomBytes(32), null, DataProtectionScope.LocalMachine))
                };
                // The registration is written to a temporary file, flushed to disk and then moved
                // into place, so a reader never finds a half-written registration.json.
                string temp = path + ".tmp";
                using (FileStream output = new FileStream(temp, FileMode.Create, FileAccess.Write, FileShare.None)) {
                    byte[] payload = Protocol.Serialize(registration);
                    output.Write(payload, 0, payload.Length);
                    output.Flush(true);
                }
                File.Move(temp, path);
            }
            // Only the machine-protected form is stored; the plain secret is recovered here on
            // each call.
            byte[] secret = ProtectedData.Unprotect(Convert.FromBase64String(registration.ProtectedSecret),
                null, DataProtectionScope.LocalMachine);
            return new RegistrationResponse {
                licenceKey = request.licenceKey,
                installationId = request.installationId,
                secret = Convert.ToBase64String(secret)
            };
        }
    }

    /// <summary>
    /// A failed check returns null rather than throwing, and only exceptions outside the expected
    /// parse and proof failures propagate.
    /// </summary>
    public ServerIdentity Authenticate(NameValueCollection headers, byte[] body) {
        Guid installation;
        DateTime timestamp;
        // The timestamp must match the exact format, with milliseconds and a trailing Z, and lie
        // within five minutes either side of the server clock.
        if (!Guid.TryParse(headers["X-NZ-InstallationId"], out installation) || installation == Guid.Empty ||
            !DateTime.TryParseExact(headers["X-NZ-Timestamp"], "yyyy-MM-dd'T'HH:mm:ss.fff'Z'",
                CultureInfo.InvariantCulture,
                DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out timestamp) ||
            Math.Abs((DateTime.UtcNow - timestamp).TotalMinutes) > 5) return null;
        string key = headers["X-NZ-LicenceKey"];
        try { LicenceKey.RequireCanonical(key); } catch (InvalidDataException) { return null; }
        if (!Approved(key)) return null;
        string nonceText = headers["X-NZ-Nonce"]; string signatureText = headers["X-NZ-Signature"]; byte[] nonce, signature;
        try { nonce = Convert.FromBase64String(nonceText); signature = Convert.FromBase64String(signatureText); }
        catch (Exception ex) { if (ex is ArgumentNullException || ex is FormatException) return null; throw; }
        if (nonce.Length != 16 || signature.Length != 32) return null;
        string directory = IdentityDirectory(key, installation), registrationPath = Path.Combine(directory, "registration.json");
        if (!File.Exists(registrationPath)) return null;
        using (FileStream gate = new FileStream(Path.Combine(directory, ".lock"),
            FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None)) {
            ServerRegistration registration = Protocol.Deserialize<ServerRegistration>(File.ReadAllBytes(registrationPath));
            if (registration.LicenceKey != key || registration.InstallationId != installation) return null;
            byte[] secret = ProtectedData.Unprotect(Convert.FromBase64String(registration.ProtectedSecret),
                null, DataProtectionScope.LocalMachine);
            if (!LicenceIdentity.Equal(LicenceIdentity.Signature(secret, key, installation,
                    headers["X-NZ-Timestamp"], nonceText, body), signature)) return null;
            string nonceDirectory = Path.Combine(directory, "nonces");
            Directory.CreateDirectory(nonceDirectory);
            // Nonce files older than ten minutes are pruned, which still covers every replay the
            // timestamp window allows. For example, a request stamped at minute 10 may first
            // arrive at minute 5 and be replayed at minute 15. That is ten minutes later, so its
            // claim file is not yet strictly older than ten minutes.
            foreach (string old in Directory.EnumerateFiles(nonceDirectory, "*.nonce"))
                if (File.GetLastWriteTimeUtc(old) < DateTime.UtcNow.AddMinutes(-10)) File.Delete(old);
            // The nonce is claimed only after the signature matches, so an unsigned request cannot
            // use up a nonce; the nonce's hash names the claim file.
            string claimPath = Path.Combine(nonceDirectory, LicenceIdentity.HashHex(nonce) + ".nonce");
            try {
                // CreateNew throws IOException when the file already exists, so only the first
                // request carrying a given nonce gets an identity.
                using (new FileStream(claimPath, FileMode.CreateNew, FileAccess.Write, FileShare.None)) { }
            } catch (IOException) { return null; }
            return new ServerIdentity { CustomerId = key, InstallationId = installation };
        }
    }

    /// <summary>
    /// Both callers pass a key that has already gone through LicenceKey.RequireCanonical, and
    /// approval is decided by its first eight characters alone.
    /// </summary>
    bool Approved(string key) {
        string productKey = key.Substring(0, 8);
        bool approved = IsProductKeyApproved(connectionString, productKey);
        return approved;
    }

    /// <summary>
    /// Anything other than exactly eight characters from A–Z or 0–9 is rejected before any query. A
    /// key counts as approved when a matching row with the flag set exists, since ExecuteScalar
    /// returns null when no row matches.
    /// </summary>
    public static bool IsProductKeyApproved(string connectionString, string productKey) {
        if (productKey == null || productKey.Length != 8 ||
            System.Linq.Enumerable.Any(productKey, delegate (char c) {
                return (c < 'A' || c > 'Z') && (c < '0' || c > '9');
            }))
            throw new InvalidDataException("Invalid product key.");
        using (SqlConnection connection = new SqlConnection(connectionString))
        using (SqlCommand command = new SqlCommand(
            "SELECT 1 FROM dbo.LicenceObservationPovolenyProduktovyKlic "
            + "WHERE ProduktovyKlic = @productKey AND Povoleno = 1", connection)) {
            command.Parameters.Add("@productKey", System.Data.SqlDbType.Char, 8).Value = productKey;
            connection.Open();
            return command.ExecuteScalar() != null;
        }
    }

    /// <summary>
    /// Builds root/_identities/&lt;key&gt;/&lt;installation in hyphenated D form&gt;, one directory
    /// per installation holding registration.json, .lock and the nonces folder.
    /// </summary>
    string IdentityDirectory(string key, Guid installation) {
        return Path.Combine(root, "_identities", key, installation.ToString("D"));
    }
}
}
