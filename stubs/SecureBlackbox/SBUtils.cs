// Stands in for SecureBlackbox's units SBUtils and SBConstants (helpers and constants): the licence key
// is kept (nothing is checked), binary values are written as hexadecimal text, the store list is a
// list of text lines.
using System;
using System.Collections.Generic;
using System.Text;

namespace SBUtils
{
    public static class __Global
    {
        internal static string LicenseKey;

        public static void SetLicenseKey(string key)
        {
            LicenseKey = key;
        }

        /// <summary>Upper-case hexadecimal text of the bytes, first byte first.</summary>
        public static string BinaryToString(byte[] buffer)
        {
            if (buffer == null) return "";
            var text = new StringBuilder(buffer.Length * 2);
            foreach (byte b in buffer) text.Append(b.ToString("X2"));
            return text.ToString();
        }
    }

    /// <summary>Lines of text; setting Text replaces them all and tells the owner.</summary>
    public class TElStringList
    {
        private readonly Action changed;

        public TElStringList(Action changed = null)
        {
            this.changed = changed;
        }

        public List<string> Lines { get; } = new List<string>();

        public string Text
        {
            get { return string.Join(Environment.NewLine, Lines); }
            set
            {
                Lines.Clear();
                foreach (string line in (value ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                    Lines.Add(line.Trim());
                changed?.Invoke();
            }
        }
    }
}

namespace SBConstants
{
    public static class __Global
    {
        /// <summary>Object identifier of the serialNumber attribute of a distinguished name.</summary>
        public const string SB_CERT_OID_SERIAL_NUMBER = "2.5.4.5";
    }
}
