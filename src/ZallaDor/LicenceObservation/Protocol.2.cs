/*
 * Extension points for request authentication: a client provider loads an identity and signs
 * outgoing requests, and a server provider turns incoming headers and body into an identity.
 */
namespace ZallaDor.LicenceObservation {
using System.Collections.Specialized;
using System.IO.Compression;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;

public interface IClientIdentityProvider {
    ClientIdentity Load(string connectionString);
    void Authenticate(HttpWebRequest request, byte[] compressedBody, ClientIdentity identity);
}
public interface IServerIdentityProvider {
    ServerIdentity Authenticate(NameValueCollection headers, byte[] compressedBody);
}
}
