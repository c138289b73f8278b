// Stands in for SecureBlackbox's units SBX509 and SBWinCertStorage (certificates and system certificate
// stores): a certificate read from a stream or taken from the certificate stores Mono keeps for the
// current user (~/.config/.mono/certs), held as an X509Certificate2.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using SBUtils;

namespace SBX509
{
    public class TElX509Certificate : IDisposable
    {
        internal X509Certificate2 Certificate;

        public TElX509Certificate()
        {
        }

        internal TElX509Certificate(X509Certificate2 certificate)
        {
            Certificate = certificate;
        }

        /// <summary>Reads count bytes of a DER or PEM certificate.</summary>
        public void LoadFromStream(Stream stream, int count)
        {
            var data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(data, read, count - read);
                if (n <= 0) break;
                read += n;
            }
            if (read < count) Array.Resize(ref data, read);
            Certificate = new X509Certificate2(data);
        }

        /// <summary>The serial number, most significant byte first.</summary>
        public byte[] SerialNumber
        {
            get
            {
                byte[] serial = Certificate.GetSerialNumber();
                Array.Reverse(serial);
                return serial;
            }
        }

        public bool PrivateKeyExists
        {
            get { return Certificate != null && Certificate.HasPrivateKey; }
        }

        /// <summary>The certificate, with its private key when asked for and present.</summary>
        public X509Certificate2 ToX509Certificate2(bool withPrivateKey)
        {
            return withPrivateKey ? Certificate : new X509Certificate2(Certificate.RawData);
        }

        public void Dispose()
        {
        }
    }
}

namespace SBWinCertStorage
{
    public enum TSBStorageType
    {
        stSystem
    }

    public class TElWinCertStorage : IDisposable
    {
        private readonly List<SBX509.TElX509Certificate> certificates = new List<SBX509.TElX509Certificate>();

        public TElWinCertStorage()
        {
            SystemStores = new TElStringList(Refresh);
        }

        public TSBStorageType StorageType { get; set; }

        /// <summary>Names of the stores to read (MY, AddressBook, TrustedPeople, ...), one a line.</summary>
        public TElStringList SystemStores { get; }

        public int Count
        {
            get { return certificates.Count; }
        }

        public SBX509.TElX509Certificate get_Certificates(int index)
        {
            return certificates[index];
        }

        /// <summary>Reads the certificates of the named stores of the current user again.</summary>
        public void Refresh()
        {
            certificates.Clear();
            foreach (string name in SystemStores.Lines)
            {
                StoreName known;
                X509Store store = Enum.TryParse(name, true, out known)
                    ? new X509Store(known, StoreLocation.CurrentUser)
                    : new X509Store(name, StoreLocation.CurrentUser);
                try
                {
                    store.Open(OpenFlags.ReadOnly);
                    foreach (X509Certificate2 certificate in store.Certificates)
                        certificates.Add(new SBX509.TElX509Certificate(certificate));
                }
                finally
                {
                    store.Close();
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
