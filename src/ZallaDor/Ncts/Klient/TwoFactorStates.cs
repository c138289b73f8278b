/*
 * Orders three two-factor login codes, null, "1" and "2", and answers whether a code is pending,
 * may be skipped, or what code follows it.
 */
using System;
using System.Linq;

namespace ZallaDor.Ncts.Klient
{
    public static class TwoFactorStates
    {
        public static readonly string ZeroLogin = null;
        public static readonly string FirstLogin = "1";
        public static readonly string SecondLogin = "2";

        private static readonly string[] PendingCodes = { ZeroLogin, FirstLogin, SecondLogin };

        public static bool IsPendingCode(string code)
        {
            return PendingCodes.Contains(code);
        }
        public static bool IsSkipCodes(string code)
        {
            // Every code but the last may be skipped, so null and "1" return true and "2" returns
            // false.
            return PendingCodes.Take(PendingCodes.Length - 1).Contains(code);
        }

        public static string GetNextCode(string Klic2FA)
        {
            int index = Array.IndexOf(PendingCodes, Klic2FA);

            // Example: "1" is at index 1, so the result is "2"; for "2" or an unknown code the
            // result is null, which is also the value of ZeroLogin.
            if (index >= 0 && index < PendingCodes.Length - 1)
            {
                return PendingCodes[index + 1];
            }
            return null;
        }
    }
}
