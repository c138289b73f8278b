using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Holds headers loaded from an XML file next to the executable; a missing file leaves the
    /// document empty, so listing returns no rows and lookups return null.
    /// </summary>
    public class DefaultHeaders
    {
        public XmlDocument headers = new XmlDocument();

        /// <summary>
        /// Konstruktor. Načte data ze souboru xml do interni proměnné
        /// </summary>
        public DefaultHeaders()
        {
            // The path is resolved against the executable's folder, not the current working
            // directory.
            string filePath = Path.Combine(
                Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath),
                "DefaultHeaders.xml");
            // A missing file is not an error; the document stays empty and SelectNodes finds
            // nothing.
            if (File.Exists(filePath))
                headers.Load(filePath);
        }

        /// <summary>
        /// A call with no argument is ambiguous with the parameterless constructor, so the default
        /// value here is never used; only an explicit file name reaches this constructor.
        /// </summary>
        public DefaultHeaders(string filename = "DefaultHeaders.xml")
        {
            string filePath = Path.Combine(
                Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath),
                filename);
            if (File.Exists(filePath))
                headers.Load(filePath);
        }

        /// <summary>
        /// Metoda pro získaní všech dostupných hlaviček. Vrací data jako table pro zobrazení ve 
        /// formulářových komponentech.
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetHeadersList()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add(new System.Data.DataColumn("TypDokladu", System.Type.GetType("System.String")));
            table.Columns.Add(new System.Data.DataColumn("Key", System.Type.GetType("System.String")));
            table.Columns.Add(new System.Data.DataColumn("Description", System.Type.GetType("System.String")));
            // The field is initialised and never reassigned here, so this check only matters if
            // outside code sets it to null.
            if (headers == null)
                return table;

            // Each Headers/root entry is one header; entries without TypDokladu are skipped.
            foreach (XmlNode n in headers.SelectNodes("Headers/root"))
            {
                var td = n.SelectSingleNode("TypDokladu");
                if (td != null)
                {
                    System.Data.DataRow r = table.NewRow();
                    string t = td.InnerText;
                    // Column lookup on DataRow ignores case, so "Typdokladu" resolves to the
                    // TypDokladu column.
                    r["Typdokladu"] = t;

                    // Every entry with TypDokladu must also have KeyXPath and Description; a
                    // missing one throws NullReferenceException outside the try block.
                    string keyXPath = n.SelectSingleNode("KeyXPath").InnerText;
                    string keyValue = "";
                    // The key is found by an XPath stored in the entry itself, relative to that
                    // entry. An invalid expression or a missing node leaves the key as an empty
                    // string.
                    try
                    {
                        keyValue = n.SelectSingleNode(keyXPath).InnerText;
                    }
                    catch { }

                    r["Key"] = keyValue;
                    r["Description"] = n.SelectSingleNode("Description").InnerText;
                    table.Rows.Add(r);
                }
            }
            return table;
        }

        /// <summary>
        /// Metoda vrací hlavičku na zakladě zadaného typu dokladu a klíče hlavičky
        /// </summary>
        /// <param name="typDokladu"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public XmlNode GetHeader(string typDokladu, string Key)
        {
            // Same scan as GetHeadersList; the first entry matching both type and key wins, so
            // duplicate entries after it are never returned.
            if (headers == null)
                return null;

            foreach (XmlNode n in headers.SelectNodes("Headers/root"))
            {
                var td = n.SelectSingleNode("TypDokladu");
                if (td != null)
                {
                    string t = td.InnerText;
                    string keyXPath = n.SelectSingleNode("KeyXPath").InnerText;
                    string keyValue = "";
                    try
                    {
                        // Here a missing key node yields null rather than an empty string, so a
                        // header whose key node is absent matches only Key == null.
                        keyValue = n.SelectSingleNode(keyXPath)?.InnerText;
                    }
                    catch { }
                    // Plain ordinal string comparison; case and whitespace in the key must match
                    // exactly.
                    if (t == typDokladu && Key == keyValue)
                    {
                        // Only the header content is returned; the entry's configuration children
                        // are left out, so they are not merged into a document.
                        XmlNode header = n.CloneNode(true);
                        foreach (string name in new[] { "TypDokladu", "KeyXPath", "Description" })
                        {
                            XmlNode cfg = header.SelectSingleNode(name);
                            if (cfg != null)
                                header.RemoveChild(cfg);
                        }
                        return header;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Metoda propojí  dokument zprávy s hlavičkou z předdefinované konfigurace
        /// </summary>
        /// <param name="document"></param>
        /// <param name="TypDokladu"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public XmlDocument MergerHeader(string document, string TypDokladu, string Key)
        {
            XmlDocument originalDoc = new XmlDocument();
            // The input is parsed before the lookup, so malformed XML throws even when no header
            // matches.
            originalDoc.LoadXml(document);
            XmlNode header = GetHeader(TypDokladu, Key);
            if (header == null)
                return originalDoc;
            string updateDoc = header.OuterXml;

            originalDoc = MergeXML(document, updateDoc);
            return originalDoc;
        }

        /// <summary>
        /// Metoda ktará sloučí dva xml dokumenty. Jsou prohledávány prvky z druhého dokumentu (xmlToMerge) a jsou propojeny
        /// do dokumentu originalXml
        /// </summary>
        /// <param name="originalXml"></param>
        /// <param name="xmlToMerge"></param>
        /// <returns></returns>
        public XmlDocument MergeXML(string originalXml, string xmlToMerge)
        {
            XDocument currentXml = XDocument.Parse(originalXml, LoadOptions.None);
            XDocument updateXml = XDocument.Parse(xmlToMerge, LoadOptions.None);

            // Changes are applied in place to currentXml; the change report returned by
            // UpdateOriginalXml is discarded here.
            UpdateOriginalXml(currentXml.Document.Root, updateXml.Document.Root);

            XmlDocument result = new XmlDocument();
            // A round trip through a string converts the LINQ to XML tree back to an XmlDocument.
            result.LoadXml(currentXml.ToString());
            return result;
        }

        /// <summary>
        /// Metoda je použita ke sloučení dvou xml dokumentů. Prohledá prvky druhého xml dokumentu (updateXml) a pokud najde v prvním dokumentu (currentXml) prvek se stejnou cestou XPath,
        /// vloží hodnotu do prvku prvního dokumentu. V případě že obsahuje sub elementy je volána pro sub elementy (rekurze).
        /// </summary>
        /// <param name="currentXml"></param>
        /// <param name="updateXml"></param>
        /// <param name="originalRootName"></param>
        /// <returns></returns>
        public ChangesReportModel UpdateOriginalXml(XElement currentXml, XElement updateXml, string originalRootName = "")
        {
            ChangesReportModel changesReport = new ChangesReportModel();
            string rootName = updateXml.Name.LocalName;
            if (string.IsNullOrEmpty(originalRootName))
                originalRootName = rootName;
            var eList = updateXml.Elements().ToList();
            for (int i = 0; i < eList.Count(); i++)
            {
                // The update root's name is replaced by "root" so paths match the original
                // document. Replace affects every occurrence of that name, including parts of
                // other element names. Example: root "Hdr" turns "/Hdr/HdrX[1]" into
                // "/root/rootX[1]".
                string xPath = GetAbsoluteXPath(eList[i]).Replace(originalRootName, "root");
                // The path is absolute, so it is resolved from currentXml's document root, not
                // from the element passed in.
                XElement originalElement = currentXml.XPathSelectElement(xPath);
                if (originalElement == null)
                {
                    // The new element is created without a namespace and is appended last among
                    // its siblings.
                    originalElement = new XElement(eList[i].Name.LocalName, "");
                    currentXml.Add(originalElement);
                }

                if (originalElement != null)
                {
                    // Elements with attributes but no children are treated as leaves; only the
                    // text value is copied and attributes are ignored.
                    if (eList[i].HasElements == false)
                    {
                        changesReport.Items.Add(new ChangesReportModelItem()
                        {
                            ElementName = originalElement.Name.LocalName,
                            OriginalValue = originalElement.Value,
                            NewValue = eList[i].Value
                        });
                        originalElement.Value = eList[i].Value;
                    }
                    else
                        UpdateOriginalXml(originalElement, eList[i], originalRootName);
                }
            }
            return changesReport;
        }

        /// <summary>
        /// Builds a path such as "/root/Header[1]/Name[2]"; the root gets no index.
        /// </summary>
        public string GetAbsoluteXPath(XElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            Func<XElement, string> relativeXPath = e =>
            {
                int index = IndexPosition(e);
                string name = e.Name.LocalName;

                // If the element is the root, no index is required
                return (index == -1) ? "/" + name : string.Format("/{0}[{1}]", name, index.ToString());
            };

            var ancestors = from e in element.Ancestors()
                            select relativeXPath(e);

            return string.Concat(ancestors.Reverse().ToArray()) +
                   relativeXPath(element);
        }

        /// <summary>
        /// Gets the element's index with regards to elements of the same tag name 
        /// within the same parent element. Used to generate an absolute XPath for this element.
        /// </summary>
        public int IndexPosition(XElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");

            // A parentless element is the root and gets -1 so no index is written.
            if (element.Parent == null)
                return -1;

            int i = 1; // Indexes for nodes start at 1, not 0

            foreach (var sibling in element.Parent.Elements(element.Name))
            {
                if (sibling == element)
                    return i;

                i++;
            }

            // Reached only if the element is not among its parent's children.
            throw new InvalidOperationException("element has been removed from its parent.");
        }
    }

    /// <summary>
    /// Report změn
    /// One entry per changed element, holding its old and new value as text.
    /// </summary>
    public class ChangesReportModelItem
    {
        public string ElementName { get; set; }
        public string OriginalValue { get; set; }
        public string NewValue { get; set; }
    }

    /// <summary>
    /// Report změn
    /// </summary>
    public class ChangesReportModel
    {
        public List<ChangesReportModelItem> Items { get; set; }

        /// <summary>
        /// Items starts as an empty list, so a new report is never null.
        /// </summary>
        public ChangesReportModel()
        {
            Items = new List<ChangesReportModelItem>();
        }
    }

}
