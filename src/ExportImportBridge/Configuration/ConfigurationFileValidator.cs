/*
 * Checks that a configuration file carries a valid signature in its last line. The last line must
 * start with "#SIG:"; the rest of it, trimmed, must equal the HMAC of all the lines before it.
 * IsFileSigned fills AllLines, and the other members read from it, so it must run first.
 */
using ExportImportBridge.Extensions;
using System;
using System.Linq;
using System.IO;

namespace ExportImportBridge.Configuration
{
    internal class ConfigurationFileValidator
    {
        /// <summary>
        /// Reads the final element, so an empty file makes this index out of range and the call
        /// throws; LoadConfiguration catches that and returns null.
        /// </summary>
        private string SignLine => AllLines[AllLines.Length - 1];
        private string[] AllLines { get; set; }


        public bool IsFileSigned( string configFilePath)
        {
            if (!File.Exists(configFilePath))
                return false;

            AllLines = File.ReadAllLines(configFilePath);
            if (!SignatureExist()) {
                return false;
            }
            
            var fileSignature = GetFileSignature();
            var computedSignature = GetComputedSignature();
            
            return fileSignature == computedSignature;
        }

        private bool SignatureExist()
        {
            return SignLine.StartsWith("#SIG:");
        }

        private string GetFileSignature()
        {
            return SignLine.Substring("#SIG:".Length).Trim();
        }

        private string GetComputedSignature()
        {
            // ReadAllLines strips line endings, so the lines are rejoined with Environment.NewLine
            // and no trailing newline. For lines "A", "B", "#SIG:x", the hashed text is "A" +
            // NewLine + "B".
            return Hmac.ComputeHmac(string.Join(Environment.NewLine, AllLines, 0, AllLines.Length - 1));
        }
    }
}
