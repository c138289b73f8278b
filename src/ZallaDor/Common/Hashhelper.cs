/*
 * Computes file hashes with a selectable algorithm and returns them as Base64 or as dash-separated
 * hex. GetHashManager maps the HashAlgorithms value to a new .NET hash instance, and GetFileHash
 * streams the file through it.
 */
using System;
using System.IO;

namespace ZallaDor.Common
{
    public class HashHelper
    {
        public enum HashAlgorithms
        {
            SHA1,
            SHA256, 
            SHA384, 
            SHA512,
            MD5
        }

        /// <summary>
        /// Vrací instanci hash algoritmu dle zadaného typu
        /// </summary>
        /// <param name="hashAlgorithm"></param>
        /// <returns></returns>
        private static System.Security.Cryptography.HashAlgorithm GetHashManager(HashAlgorithms hashAlgorithm)
        {
            switch (hashAlgorithm)
            {
                case HashAlgorithms.SHA1:
                    return new System.Security.Cryptography.SHA1Managed();
                case HashAlgorithms.SHA256:
                    return new System.Security.Cryptography.SHA256Managed();
                case HashAlgorithms.SHA384:
                    return new System.Security.Cryptography.SHA384Managed();
                case HashAlgorithms.SHA512:
                    return new System.Security.Cryptography.SHA512Managed();
                case HashAlgorithms.MD5:
                    return new System.Security.Cryptography.MD5CryptoServiceProvider();
                // Reached only for numbers cast to HashAlgorithms that are outside the five
                // defined members.
                default:
                    throw new ArgumentException("Požadovaný hash algoritmus není podporovaný.", "hashAlgorithm");
            }
        }

        /// <summary>
        /// Vypočita hash zadaného souboru
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string GetFileHash(string fileName)
        {
            // Uses SHA-256 with Base64 output, so the 32-byte digest becomes a 44-character
            // string.
            return GetFileHash(fileName, HashAlgorithms.SHA256, true);
        }

        /// <summary>
        /// Vypočita hash zadaného souboru
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="hashAlgorithm"></param>
        /// <returns></returns>
        public static string GetFileHash(string fileName, HashAlgorithms hashAlgorithm, bool base64)
        {
            string retVal;
            System.Security.Cryptography.HashAlgorithm mgr = GetHashManager(hashAlgorithm);

            // The file is opened read-only and disposed after hashing; a missing file throws
            // FileNotFoundException from the FileStream constructor before any hashing starts.
            using (Stream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                byte[] hash = mgr.ComputeHash(file);
                // BitConverter gives uppercase hex pairs joined by dashes, so a 32-byte digest
                // becomes 95 characters: 64 hex digits plus 31 dashes.
                retVal = base64 ? Convert.ToBase64String(hash) : BitConverter.ToString(hash);
            }
            return retVal;

        }

    }
}
