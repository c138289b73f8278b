/*
 * Builds the RN0107 supporting-document and additional-reference lists from a commodity header's
 * DOCS items, then adds default codes. C127, C128 and C129 items become supporting documents, and
 * the first Y081 becomes an additional reference. Afterwards C127 and C128 are always present,
 * Y081 is added when no C129 exists, and Y126 is added unless the shipment's BRI brokerage status
 * is B2B.
 */
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.CommonServers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        /// <summary>
        /// Načte dokumenty pro RN0107 z Commodity/Header/DOCS -&gt; výsledky jsou v parametrech supportingDocuments a additionalReferences
        /// </summary>
        private static void GetRN0107Documents(XmlNode commodityHeader, out List<DocumentCode> supportingDocuments, out List<DocumentCode> additionalReferences)
        {
            supportingDocuments = new List<DocumentCode>();
            additionalReferences = new List<DocumentCode>();
            XmlNodeList docs = null;
            try
            {
                // Any exception here leaves docs null, so no items are read, but the default codes
                // below are still added.
                docs = GetDOCSItems(commodityHeader);
            }
            catch { }
            if (docs != null)
            {
                foreach (XmlNode xDOCS in docs)
                {
                    string dc = xDOCS.SelectSingleNode("dc")?.InnerText;
                    string dn = xDOCS.SelectSingleNode("dn")?.InnerText;
                    if (dc == "C127" || dc == "C128" || dc == "C129")
                    {
                        // Empty or N/A-prefixed numbers become "0"; for example, "N/A - none"
                        // yields ReferenceNumber "0". Repeated C127, C128 or C129 items are each
                        // kept.
                        if (string.IsNullOrEmpty(dn) || dn.StartsWith("N/A"))
                        {
                            dn = "0";
                        }
                        supportingDocuments.Add(new DocumentCode { Type = dc, ReferenceNumber = dn });
                    }
                    else if (dc == "Y081")
                    {
                        // Only the first Y081 is kept, and an empty number is stored as null.
                        if (!additionalReferences.Any(x => x.Type == "Y081"))
                        {
                            additionalReferences.Add(new DocumentCode { Type = dc, ReferenceNumber = string.IsNullOrEmpty(dn) ? null : dn });
                        }
                    }
                }
            }
            // Guarantees at least one C127 and one C128, each with "0" when DOCS had none.
            foreach (var pid in new string[] { "C127", "C128" })
            {
                if (!supportingDocuments.Any(x => x.Type == pid))
                {
                    supportingDocuments.Add(new DocumentCode { Type = pid, ReferenceNumber = "0" });
                }
            }
            if (!supportingDocuments.Any(x => x.Type == "C129"))
            {
                if (!additionalReferences.Any(x => x.Type == "Y081"))
                {
                    additionalReferences.Add(new DocumentCode { Type = "Y081" });
                }
            }
            // A missing owner document, a missing status node or any value other than B2B all lead
            // to Y126 being added.
            if (commodityHeader.OwnerDocument?.SelectSingleNode("Shipment/BrokerageStatuses/BrokerageStatus[StatusType='BRI']/StatusValue")?.InnerText.Trim() != "B2B")
            {
                additionalReferences.Add(new DocumentCode { Type = "Y126" });
            }
        }
    }
}
