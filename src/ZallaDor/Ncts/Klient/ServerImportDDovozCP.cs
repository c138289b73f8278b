/*
 * Maps parts of an import declaration XML into the DDovozCP model. Three of the methods rebuild a
 * JSON array from the declaration's DECUS comments, parse it through JsonReaderWriterFactory into
 * an XmlDocument and scan its items by their dc code: DPPP items become arrival transport means,
 * while RHUM and RHU items have their dn read and trimmed. SetDOCSDDovozCP files an item's DOCS
 * entries into transport, supporting or additional-reference lists, and AddRN0107DocumentsDDovozCP
 * appends what GetRN0107Documents returns. Every method except AddRN0107DocumentsDDovozCP catches
 * any exception and records one fixed message with ErrAdd, so bad input ends only that method.
 */
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Linq;
using System.Xml;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {
        //SCS
        private static void SetDoprprSCSDovozCP(DDovozCP ddovozCP, XmlNode node)
        {
            // Any exception below, such as a comment without CommentText, a text with no '[' or an
            // empty GoodsShipment list, ends the method with one "DOPRPR parse" error; transport
            // means added before the failure stay in the list.
            try
            {
                // Comments of the declaration with ParentType DECUS are joined in Sequence order
                // to rebuild one JSON text. Sequence is compared as a number, so "2" sorts before
                // "10".
                var comments = (from XmlNode xx in node.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[ParentType=\"DECUS\"]")
                                orderby GetIntDocValue(xx, "Sequence")
                                select xx).ToList();

                string jsonString = "";
                // Texts are appended with no separator, so a JSON value split across two comments
                // is joined back exactly.
                foreach (var k in comments)
                {
                    jsonString = jsonString + k.SelectSingleNode("CommentText").InnerText;
                }
                // With no DECUS comments, or only empty texts, there is nothing to map and the
                // method returns before parsing.
                if (jsonString == "") return;

                // Everything before the first '[' is dropped so parsing starts at the array; e.g.
                // "x:[{...}]" becomes "[{...}]". Without a '[' IndexOf gives -1, Substring throws
                // and the catch reports it.
                jsonString = jsonString.Substring(jsonString.IndexOf('['), jsonString.Length - jsonString.IndexOf('['));
                // The JSON reader exposes the array as a root element with one item child per
                // element, and each object property as a child named after its key, which is why
                // dc, dn and Ctry are read as child nodes.
                var reader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(System.Text.Encoding.UTF8.GetBytes(jsonString), new XmlDictionaryReaderQuotas());

                XmlDocument jsonDoc = new XmlDocument();
                jsonDoc.Load(reader);

                foreach (XmlNode json_node in jsonDoc.SelectNodes("root/item"))
                {
                    // An item counts only when its dc starts with DPPP and it has both dn and
                    // Ctry; other items are skipped without any error.
                    if (json_node.SelectSingleNode("dc") != null && json_node.SelectSingleNode("dc").InnerText.StartsWith("DPPP")
                        && json_node.SelectSingleNode("dn") != null && json_node.SelectSingleNode("Ctry") != null)
                    {
                        // The sequence number is the list count plus one, so matches are numbered
                        // after any entries already on the first goods shipment.
                        ddovozCP.GoodsShipment[0].Consignment_ArrivalTransportMeans.Add(new ArrivalTransportMeans() { sequenceNumber = ddovozCP.GoodsShipment[0].Consignment_ArrivalTransportMeans.Count + 1, typeOfIdentification = 40, identificationNumber = json_node.SelectSingleNode("dn").InnerText });
                    }
                }

            }
            catch (Exception)
            {
                ErrAdd("DOPRPR parse");
            }
        }


        /// <summary>
        /// Reads the COS and HOP customs codes, then scans the same comment JSON for items whose dc
        /// is exactly RHUM and that have a dn; a dn of only spaces trims to empty and gives
        /// hasOptionalText false. Failures are reported as "QRHU parse".
        /// </summary>
        private static void SetQRHUDDovozCP(DDovozCP ddovozCP, XmlNode node)
        {
            try
            {
                var nodeCOSCC = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COS\"]");
                var nodeHOP = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"HOP\"]");

                var comments = (from XmlNode xx in node.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[ParentType=\"DECUS\"]")
                                orderby GetIntDocValue(xx, "Sequence")
                                select xx).ToList();

                string jsonString = "";
                foreach (var k in comments)
                {
                    jsonString = jsonString + k.SelectSingleNode("CommentText").InnerText;
                }
                if (jsonString == "") return;

                jsonString = jsonString.Substring(jsonString.IndexOf('['), jsonString.Length - jsonString.IndexOf('['));
                var reader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(
                    System.Text.Encoding.UTF8.GetBytes(jsonString),
                    new XmlDictionaryReaderQuotas());

                XmlDocument jsonDoc = new XmlDocument();
                jsonDoc.Load(reader);

                foreach (XmlNode json_node in jsonDoc.SelectNodes("root/item"))
                {
                    // Equality is exact, so RHU items do not match here and RHUM items do not
                    // match in SetRHUDDovozCP.
                    if (json_node.SelectSingleNode("dc") != null && json_node.SelectSingleNode("dc").InnerText == "RHUM"
                        && json_node.SelectSingleNode("dn") != null)
                    {
                        var optionalText = json_node.SelectSingleNode("dn").InnerText.Trim();
                        var hasOptionalText = optionalText.Length > 0;
                    }
                }
            }
            catch (Exception)
            {
                ErrAdd("QRHU parse");
            }
        }


        /// <summary>
        /// Same comment-JSON scan for items with dc exactly RHU and a dn, followed by a lookup of
        /// the TCS customs code; errors are reported as "RHU parse".
        /// </summary>
        private static void SetRHUDDovozCP(DDovozCP ddovozCP, XmlNode node)
        {
            try
            {
                var comments = (from XmlNode xx in node.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[ParentType=\"DECUS\"]")
                                orderby GetIntDocValue(xx, "Sequence")
                                select xx).ToList();

                string jsonString = "";
                foreach (var k in comments)
                {
                    jsonString = jsonString + k.SelectSingleNode("CommentText").InnerText;
                }
                if (jsonString == "") return;

                jsonString = jsonString.Substring(jsonString.IndexOf('['), jsonString.Length - jsonString.IndexOf('['));
                var reader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(
                    System.Text.Encoding.UTF8.GetBytes(jsonString),
                    new XmlDictionaryReaderQuotas());

                XmlDocument jsonDoc = new XmlDocument();
                jsonDoc.Load(reader);

                foreach (XmlNode json_node in jsonDoc.SelectNodes("root/item"))
                {
                    if (json_node.SelectSingleNode("dc") != null && json_node.SelectSingleNode("dc").InnerText == "RHU" && json_node.SelectSingleNode("dn") != null)
                    {
                        var optionalText = json_node.SelectSingleNode("dn").InnerText.Trim();
                        var hasOptionalText = optionalText.Length > 0;
                    }
                }

                // Runs only after the JSON was parsed, so an early return on empty comments or an
                // exception skips it; a missing TCS code just gives null.
                var nodeTCSCC = node.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"TCS\"]");
            }
            catch (Exception)
            {
                ErrAdd("RHU parse");
            }
        }

        /// <summary>
        /// Files each DOCS entry by its dc: N740 as a transport document, N380 and N325 as
        /// supporting documents, anything else as an additional reference; each list numbers its
        /// own entries from its current count plus one.
        /// </summary>
        private static void SetDOCSDDovozCP(GoodsShipmentItem gsi, XmlNode node, DDovozCP ddovozCP)
        {
            try
            {
                var items = GetDOCSItems(node);
                foreach (XmlNode xx in items)
                {
                    // An entry without dc or dn throws here or below; the catch reports "DOCS
                    // parse" once, the remaining entries are not mapped and those already added
                    // stay.
                    var docCode = xx.SelectSingleNode("dc").InnerText;
                    // Codes accepted by IsRN0107DocsCode get no document from this method.
                    if (IsRN0107DocsCode(docCode)) continue;
                    if (docCode == "N740")
                    {
                        gsi.TransportDocument.Add(new TransportDocument()
                        {
                            sequenceNumber = gsi.TransportDocument.Count + 1,
                            type = docCode,
                            referenceNumber = xx.SelectSingleNode("dn").InnerText
                        });
                    }
                    else if (docCode == "N380" || docCode == "N325")
                    {
                        gsi.SupportingDocument.Add(new SupportingDocument()
                        {
                            sequenceNumber = gsi.SupportingDocument.Count + 1,
                            type = docCode,
                            referenceNumber = xx.SelectSingleNode("dn").InnerText
                        });
                    }
                    else
                    {
                        gsi.AdditionalReference.Add(new AdditionalReference()
                        {
                            sequenceNumber = gsi.AdditionalReference.Count + 1,
                            type = docCode,
                            referenceNumber = xx.SelectSingleNode("dn").InnerText
                        });
                    }

                }
            }
            catch (Exception)
            {
                ErrAdd("DOCS parse");
            }
        }

        /// <summary>
        /// Has no try/catch, so an exception from GetRN0107Documents reaches the caller. All
        /// supporting documents are appended, while an additional reference is added only if the
        /// item has none of that type yet.
        /// </summary>
        private static void AddRN0107DocumentsDDovozCP(GoodsShipmentItem gsi, XmlNode commodityHeader)
        {
            GetRN0107Documents(commodityHeader, out var supportingDocs, out var additionalRefs);

            foreach (var c in supportingDocs)
                gsi.SupportingDocument.Add(new SupportingDocument()
                {
                    sequenceNumber = gsi.SupportingDocument.Count + 1,
                    type = c.Type,
                    referenceNumber = c.ReferenceNumber
                });

            // Where runs lazily, so each candidate is checked after earlier ones were added and
            // duplicates within additionalRefs collapse too; e.g. existing type A with candidates
            // A, B, B adds only the first B.
            foreach (var ar in additionalRefs.Where(r => !gsi.AdditionalReference.Any(x => x.type == r.Type)))
                gsi.AdditionalReference.Add(new AdditionalReference()
                {
                    sequenceNumber = gsi.AdditionalReference.Count + 1,
                    type = ar.Type,
                    referenceNumber = ar.ReferenceNumber
                });
        }
    }
}
