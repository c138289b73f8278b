/*
 * Finds, selects and describes X.509 certificates in Windows certificate stores. GetCertificate
 * walks the personal store through TElWinCertStorage and returns the certificate whose serial
 * matches and whose chain builds under IsCertificateValid's relaxed policy. GetCert does a plain
 * serial lookup through X509Store with no validation. SelectCertificate shows the standard
 * selection dialog, optionally filtered through ValidCertificates, and GetCertificateName builds a
 * display label, using ParseCertificateNames to pull the O= value out of the subject.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace ZallaDor.Common
{
    public static class Cryptography
    {
        /// <summary>
        /// The loop stops as soon as a match is found, so SBX509Certificate then holds that
        /// certificate. If nothing matches, it logs and throws ApplicationException, so null is
        /// never returned. Every serial it examines is written to the log.
        /// </summary>
        public static SBX509.TElX509Certificate GetCertificate(string searchedForSerial)
        {
            SBX509.TElX509Certificate SBX509Certificate = null;

            SBWinCertStorage.TElWinCertStorage WinCertStorage1 = new SBWinCertStorage.TElWinCertStorage();

            WinCertStorage1.SystemStores.Text = "MY";
            int i = 0;
            bool IsCertificateFound = false;
            while (i < WinCertStorage1.Count && !IsCertificateFound)
            {
                // Certifikát
                SBX509Certificate = WinCertStorage1.get_Certificates(i);

                string SerialNumber = SBUtils.__Global.BinaryToString(SBX509Certificate.SerialNumber);
                Log.Write(string.Format("Nalezen certifikát s ID={0}", SerialNumber));
                // Serial equality is an exact string comparison against the BinaryToString text,
                // and the chain check runs only when the serials match.
                IsCertificateFound = searchedForSerial == SerialNumber && IsCertificateValid(SBX509Certificate.ToX509Certificate2(true));

                i++;
            }

            if (IsCertificateFound == false)
            {
                Log.Write(string.Format("Nepodařilo se najít platný certifikát s ID={0}", searchedForSerial));
                throw new ApplicationException(string.Format("Nepodařilo se najít platný certifikát s ID={0}", searchedForSerial));
            }

            return SBX509Certificate;
        }
        
        /// <summary>
        /// Searches the current user's personal store for the first certificate whose SerialNumber
        /// text equals the argument exactly, including case. Returns null if none matches and
        /// checks no validity.
        /// </summary>
        public static X509Certificate2 GetCert(string _certSn)
        {
            var cert = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            cert.Open(OpenFlags.ReadOnly);
            var CertList = cert.Certificates.Cast<X509Certificate2>().FirstOrDefault(t => t.SerialNumber == _certSn);
            cert.Close();

            return CertList;
        }

        /// <summary>
        /// The method selects certificates from the specified store
        /// </summary>
        /// <param name="store">StoreName</param>
        /// <param name="location">StoreLocation</param>
        /// <param name="windowTitle">Dialog window title</param>
        /// <param name="windowMsg">Dialog window message</param>
        /// <param name="validCertificateOnly">Flag defines whether to select only valid certificates and show only valid or show all certificates </param>
        public static X509Certificate2 SelectCertificate(StoreName store, StoreLocation location, string windowTitle, string windowMsg, bool validCertificateOnly)
        {
            // Returns the one certificate chosen in the dialog, or null when the user cancels or
            // the list is empty.
            X509Certificate2 cert = null;
            X509Store certStore = new X509Store(store, location);
            certStore.Open(OpenFlags.ReadOnly);

            var foundCertCollection = X509Certificate2UI.SelectFromCollection(
                validCertificateOnly ? ValidCertificates(certStore.Certificates) : certStore.Certificates,
                 windowTitle, windowMsg, X509SelectionFlag.SingleSelection);
            if (foundCertCollection.Count > 0)
            {
                X509Certificate2Enumerator certEnum = foundCertCollection.GetEnumerator();
                certEnum.MoveNext();
                cert = certEnum.Current;
            }

            certStore.Close();
            return cert;
        }

        /// <summary>
        /// Builds the chain with revocation checking off and allows unknown roots, wrong usage,
        /// invalid names and policies, and unknown revocation status. No time-validity flag is set,
        /// so an expired certificate still fails.
        /// </summary>
        private static bool IsCertificateValid(X509Certificate2 cert)
        {
            X509Chain chain = new X509Chain();
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationFlags =
                X509VerificationFlags.AllowUnknownCertificateAuthority |
                X509VerificationFlags.IgnoreWrongUsage |
                X509VerificationFlags.IgnoreInvalidName |
                X509VerificationFlags.IgnoreInvalidPolicy |
                X509VerificationFlags.IgnoreCtlSignerRevocationUnknown |
                X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown |
                X509VerificationFlags.IgnoreRootRevocationUnknown;
            
            return chain.Build(cert);
        }

        /// <summary>
        /// Returns a new collection holding only the certificates that pass IsCertificateValid, in
        /// their original order.
        /// </summary>
        private static X509Certificate2Collection ValidCertificates(X509Certificate2Collection col)
        {

             X509Certificate2Collection valColl = new X509Certificate2Collection();
            X509Certificate2Enumerator e = col.GetEnumerator();

            while (e.MoveNext())
            {
                X509Certificate2 cer = e.Current;
                if (IsCertificateValid(cer))
                {
                    valColl.Add(cer);
                }
            }
            return valColl;
        }

        /// <summary>
        /// Collects every value of the given key from a comma-separated subject string, recursing
        /// on the text after each value found. Example with "CN=T, O=X, O=Y" and delimiter "O":
        /// "O=" is found and the value runs to the next comma, giving X. The recursion on ", O=Y"
        /// finds Y with no comma after it, takes the rest, and the result is [X, Y]. Returns null
        /// when data is null or lacks the key.
        /// </summary>
        public static List<string> ParseCertificateNames(string data, string delimiter)
        {
            if (data == null)
                return null;

            // A delimiter such as "O" becomes "O="; one that already ends with = is used as it is.
            if (!delimiter.EndsWith("="))
                delimiter += "=";

            if (!data.Contains(delimiter))
                return null;

            var result = new List<string>();

            int startPos = data.IndexOf(delimiter) + delimiter.Length;
            int valLength = data.IndexOf(',', startPos) - startPos;

            if (valLength == 0)//0 marks, that there is the comma right after the delimiter = unfound value
                return null;

            // A positive length means a comma follows the value. A negative one means IndexOf
            // found no comma, so the value runs to the end of the string.
            if (valLength > 0)
            {
                result.Add(data.Substring(startPos, valLength));
                var subResults = ParseCertificateNames(data.Substring(startPos + valLength), delimiter);
                if (subResults != null)
                {
                    result.AddRange(subResults);
                }
            }
            else
            {
                result.Add(data.Substring(startPos));
            }

            return result;
        }

        /// <summary>
        /// Builds a label in the form "organisation - DNS name |serial". When the subject has no O=
        /// entry, ParseCertificateNames returns null and FirstOrDefault throws on it; the catch
        /// leaves the organisation empty, giving " - host |serial".
        /// </summary>
        public static string GetCertificateName(X509Certificate2 cert)
        {
            string certName = "";

            try
            {
                certName = ParseCertificateNames(cert.Subject, "O").FirstOrDefault();
            }
            catch
            {
                //There was probably no "O=" in the cert.Subject
            }

            //If ParseCertName failed, we still want to return certificate name
            certName = certName + " - " + cert.GetNameInfo(X509NameType.DnsName, false);
            certName = certName + " |" + cert.SerialNumber;

            return certName;
        }
    }
}
