using ZallaDor.Ncts.Klient;
using ZallaDor.RT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZallaDor.PostLine.DataEF
{
    public static class UpdateOriginal
    {
        /// <summary>
        /// Copies the leaf values of updateXml into the matching elements of currentXml, adding
        /// missing elements. Each change is reported with its old and new value. Elements absent
        /// from updateXml are never removed, and an empty update value overwrites the current one.
        /// </summary>
        public static ChangesReportModel Xml(XElement currentXml, XElement updateXml, string originalRootName = "")
        {
            ChangesReportModel changesReportModel = new ChangesReportModel();

            //zde se aktualizují původní prvky, pokud je jejich hodnota prázdná, tak se prvky nevymazávájí

            string xmlParentRootName = updateXml.Name.LocalName;
            if (string.IsNullOrEmpty(originalRootName))
            {
                originalRootName = xmlParentRootName;
            }

            //prvky xmlu, které mají být aktualizovány v původním souboru.
            List<XElement> xElementsForUpdate = updateXml.Elements().ToList();
            // Paths are rebuilt with the top-level name replaced by "root", so currentXml is
            // expected to use that root name. Only the first occurrence of the name is swapped.
            for (int i = 0; i < xElementsForUpdate.Count(); i++)
            {
                //tohle bude XPath prvku pro aktualizaci. Nadřazené prvky jsou root
                string absoluteXPath = GetAbsoluteXPath(xElementsForUpdate[i]);
                int rootNameIndex = absoluteXPath.IndexOf(originalRootName, StringComparison.Ordinal);
                string elementXPath = rootNameIndex < 0 ? absoluteXPath : absoluteXPath.Remove(rootNameIndex, originalRootName.Length).Insert(rootNameIndex, "root");
                //tohle je odpovídající prvek v aktuálním xml
                XElement currentElement = currentXml.XPathSelectElement(elementXPath);

                if (currentElement == null)
                {
                    //jestli původní neobsahuje tagy z updatování, nějak to nahodím
                    currentElement = new XElement(xElementsForUpdate[i].Name.LocalName, "");
                    // A missing element is appended directly to currentXml, even when the update
                    // element sits deeper in the tree.
                    currentXml.Add(currentElement);

                }

                if (currentElement != null)
                {
                    if (!xElementsForUpdate[i].HasElements)
                    {
                        changesReportModel.Items.Add(new ChangesReportModelItem()
                        {
                            ElementName = currentElement.Name.LocalName,
                            OriginalValue = currentElement.Value,
                            NewValue = xElementsForUpdate[i].Value
                        });
                        currentElement.Value = xElementsForUpdate[i].Value;
                    }
                    else
                    {
                        // The nested call reports into its own model, whose items are merged
                        // into the returned report.
                        ChangesReportModel nestedReport = Xml(currentElement, xElementsForUpdate[i], originalRootName);
                        foreach (var nestedItem in nestedReport.Items)
                        {
                            changesReportModel.Items.Add(nestedItem);
                        }
                    }
                }
            }
            return changesReportModel;
        }

        /// <summary>
        /// Builds a path from the document root using positional predicates. Example: the second
        /// &lt;b&gt; under &lt;a&gt; gives "/a/b[2]". The root has no parent and gets no index.
        /// </summary>
        public static string GetAbsoluteXPath(XElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            Func<XElement, string> relativeXPath = e =>
            {
                int index = IndexPosition(e);
                string name = e.Name.LocalName;
                return index == -1 ? "/" + name : string.Format("/{0}[{1}]", name, index.ToString());
            };

            var ancestors = from e in element.Ancestors()
                            select relativeXPath(e);

            return string.Concat(ancestors.Reverse().ToArray()) +
                   relativeXPath(element);
        }

        public static int IndexPosition(XElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (element.Parent == null)
            {
                return -1;
            }

            int i = 1; // Indexes for nodes start at 1, not 0

            foreach (var sibling in element.Parent.Elements(element.Name))
            {
                if (sibling == element)
                {
                    return i;
                }

                i++;
            }

            // This is reached only if the parent no longer lists the element among its same-named
            // children.
            throw new InvalidOperationException
                ("element has been removed from its parent.");
        }
    }



}
