/*
 * Provides two file handlers that FileHandlerRegistry.Dispatch tries in registration order. Each
 * one first filters by extension in CanHandle, then checks content in Matches, and finally passes
 * the path to a method on the shared ServerImportExternal owner. The .xml handler recognises a
 * CZ529C message by its first line. The .xlsx handler recognises a process sheet by its header
 * row.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;

namespace fsServerExternalImport
{
    internal class CZ529CMessageHandler : IFileHandler
    {
        private readonly ServerImportExternal _owner;

        public CZ529CMessageHandler(ServerImportExternal owner)
        {
            _owner = owner;
        }

        public bool CanHandle(string filePath)
        {
            return string.Equals(System.IO.Path.GetExtension(filePath), ".xml", StringComparison.OrdinalIgnoreCase);
        }

        public bool Matches(string filePath)
        {
            try
            {
                using (var reader = new System.IO.StreamReader(filePath))
                {
                    // Only the first text line is read, so a file whose marker appears on a later
                    // line, such as after an XML declaration on line one, does not match.
                    var firstLine = reader.ReadLine();
                    return firstLine != null && firstLine.Contains("CZ529C");
                }
            }
            catch
            {
                return false;
            }
        }

        public void Handle(string filePath)
        {
            _owner.HandleCZ529CDataFile(filePath);
        }
    }

    internal class CZ529CProcessMessageHandler : IFileHandler
    {
        private readonly ServerImportExternal _owner;
        private const string expectedFileExtensions = ".xlsx";

        public CZ529CProcessMessageHandler(ServerImportExternal owner)
        {
            _owner = owner;
        }

        public bool CanHandle(string filePath)
        {
            return string.Equals(System.IO.Path.GetExtension(filePath), expectedFileExtensions, StringComparison.OrdinalIgnoreCase);
        }

        public bool Matches(string filePath)
        {
            try
            {
                var expected = CZ529CProcessMessageParser.ExpectedHeaders;
                var ds = new ZallaDor.Ncts.Klient.Import.ImportTools(null).XlsToDs(filePath, false);
                var headerRow = ds.Tables[0].Rows[0];
                // Only as many cells as there are expected headers are compared, trimmed and
                // ignoring case, so extra columns are ignored. An empty sheet throws on Rows[0],
                // which the catch turns into false.
                for (int i = 0; i < expected.Length; i++)
                {
                    var value = headerRow[i]?.ToString().Trim();
                    if (!string.Equals(value, expected[i], StringComparison.OrdinalIgnoreCase))
                        return false;
                }
            }
            catch (Exception ex)
            {
                Log.Write($"CZ529CProcessMessageHandler/Matches: Chyba při kontrole souboru '{filePath}': {ex.GetType().Name} - {ex.Message}");
                return false;
            }
            return true;
        }

        public void Handle(string filePath)
        {
            _owner.HandleCZ529CMessageFile(filePath);
        }
    }
}
