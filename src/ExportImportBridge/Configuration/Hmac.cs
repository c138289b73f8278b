/*
 * Computes an HMAC-SHA256 over UTF-8 text with a fixed UTF-8 key and returns it as Base64, the
 * form compared against the "#SIG:" line.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ExportImportBridge.Configuration
{
    public static class Hmac
    {
        public static string ComputeHmac(string data)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes("<HMAC_SECRET>")))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(data)));
            }
        }
    }
}
