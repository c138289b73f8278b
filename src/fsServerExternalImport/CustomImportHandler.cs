using System;
using System.IO;
using System.Xml;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;

namespace fsServerExternalImport
{
    internal class CustomImportHandler : IFileHandler
    {
        private readonly ServerImportExternal _owner;
        public CustomImportHandler(ServerImportExternal owner)
        {
            _owner = owner;
        }

        public bool CanHandle(string filePath)
        {
            return string.Equals(Path.GetExtension(filePath), ".xml", StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Reads an XML file and checks if the root element is named "Declaration" and contains
        /// <Type> and <Reference> elements. Uses XmlReader, which is fast and memory-efficient – it
        /// doesn't load the entire file into memory like XmlDocument.Load() would.
        /// </summary>
        /// <param name="filePath">The XML file path.</param>
        /// <returns>True if match XML Custom Import structure; false otherwise.</returns>
        public bool Matches(string filePath)
        {
            try
            {
                using (var reader = XmlReader.Create(filePath))
                {
                    // Skips the XML declaration, comments and whitespace, so the root element is
                    // checked first.
                    if (!reader.MoveToContent().Equals(XmlNodeType.Element))
                        return false;

                    if (!string.Equals(reader.LocalName, "Declaration", StringComparison.Ordinal))
                        return false;

                    bool hasType = false;
                    bool hasReference = false;

                    // Stops at the first moment both children are found, so a large file is
                    // usually not read to the end.
                    while (reader.Read())
                    {
                        // Depth 1 means direct children of Declaration only; Type or Reference
                        // nested deeper, for example inside Seller, does not count.
                        if (reader.NodeType == XmlNodeType.Element && reader.Depth == 1)
                        {
                            if (string.Equals(reader.LocalName, "Type", StringComparison.Ordinal))
                                hasType = true;
                            if (string.Equals(reader.LocalName, "Reference", StringComparison.Ordinal))
                                hasReference = true;

                            if (hasType && hasReference)
                                return true;
                        }
                    }

                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public void Handle(string filePath)
        {
            _owner.HandleCustomImport(filePath);
        }
    }
}
