/*
 * Reads customs declaration XML nodes and fills export-model objects (VVyvoz, VyvozData,
 * VystupData, VExs and the G classes). Most methods select comment fragments by XPath and join
 * them in Sequence order. They cut the text from the first '[' and parse it as a JSON array
 * through JsonReaderWriterFactory, then walk the root/item nodes, branching on the dc, cat or Ctry
 * values. Declaration-level readers pick their declaration through the shared declarationIndex
 * value. Each parser catches its own exceptions and reports a short tag through ErrAdd, so a bad
 * comment leaves any partial changes in place without stopping the caller.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VExs;
using System.Text;
using System.Runtime.Serialization.Json;
using ZallaDor.Common;
using System.Data;
using ZallaDor.PostLine.DataEF.Models.ReferenceEntities;
using ZallaDor.PostLine.DataEF.Context;
using ZallaDor.PostLine.DataEF.Models.ReferenceTables;
using ZallaDor.PostLine.DataEF.Extensions;
using VyvozModel = ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ExsModel = ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient
{
    public static partial class ServerImport
    {

        /// <summary>
        /// Moves the N740 transport document from goods-item level to consignment level, so that
        /// each N740 ends up on the header and none stays on the items.
        /// </summary>
        private static void MoveTransportDocumentToHeader(VVyvoz document)
        {
            // Only the first goods item is searched, and indexing [0] throws if there are no goods
            // items. If the first item has no N740 but later items do, nothing is moved and
            // nothing is removed.
            VyvozModel.TransportDocument transportDocument = document.GoodsShipment_GoodsItem[0].TransportDocument.FirstOrDefault(td => (td.type=="N740"));
            if (transportDocument != null)
            {
                // The copy is added only when the consignment has no N740 yet, so running this
                // twice does not duplicate it. The header gets the DeepCopyJson result rather than
                // the item's own object, which is removed below.
                if (!document.GoodsShipment_Consignment_TransportDocument.Any(td => (td.type == "N740")))
                    document.GoodsShipment_Consignment_TransportDocument.Add(transportDocument.DeepCopyJson(true, false));
                foreach (GoodsItem item in document.GoodsShipment_GoodsItem)
                {
                    // ToList takes a snapshot, because removing from the collection while
                    // enumerating it directly would throw InvalidOperationException.
                    foreach (var td740 in item.TransportDocument.Where(x => x.type == "N740").ToList())
                    {
                        item.TransportDocument.Remove(td740);
                    }
                }
            }
        }


        /// <summary>
        /// Reads the declaration-level DECUS comment JSON and fills the ad hoc simplified
        /// authorisation block of v from the RHU, RHUL and RHUM items. The goods list is built from
        /// the commodity headers of the declaration picked by declarationIndex.
        /// </summary>
        private static void SetVVyvozRHU(VVyvoz v, XmlNode nsh)
        {

            try
            {
                // Comment fragments are sorted by Sequence as a number, so "2" comes before "10".
                var commentNodes = nsh.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[ParentType=\"DECUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                var comment = "";
                foreach (XmlNode cmt in commentNodes)
                {
                    comment += cmt.SelectSingleNode("CommentText").InnerText;
                }
                // With no fragments at all, the method returns before Substring, leaving v
                // unchanged and logging nothing.
                if (comment == "")
                    return;
                // Keeps the text from the first '[' to the end, so a prefix such as "ref:" in
                // "ref:[{...}]" is dropped. If there is no '[', IndexOf gives -1 and Substring
                // throws, which ends up as "RHU parse".
                comment = comment.Substring(comment.IndexOf('['), comment.Length - comment.IndexOf('['));
                // The JSON reader turns a top-level array into a root element with one item child
                // per element. Each object key becomes a child element, which is why the XPaths
                // below read root/item/dc and dn.
                var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(comment), new XmlDictionaryReaderQuotas());
                var xDoc = new XmlDocument();
                xDoc.Load(reader);
                foreach (XmlNode node in xDoc.SelectNodes("root/item"))
                {
                    // Each RHU item adds another supervision office but clears and rebuilds the
                    // processed-goods list. A second RHU item therefore gives two offices and one
                    // goods list.
                    if (node.SelectSingleNode("dc") != null && node.SelectSingleNode("dc").InnerText == "RHU")
                    {
                        v.GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure = false;
                        v.GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber = v.GoodsShipment_Consignment_Consignor_identificationNumber;
                        v.GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber = v.Representative_identificationNumber;
                        // A missing dn element makes SelectSingleNode return null and throws here.
                        // Assignments already made to v remain.
                        v.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision.Add(new CustomsOfficeOfSupervision() { referenceNumber = node.SelectSingleNode("dn").InnerText });
                        var i = 0;
                        // The list is cleared so that it holds exactly one entry per commodity
                        // header after the loop.
                        v.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Clear();
                        // Commodity headers are matched to goods items by position after a numeric
                        // sort on LineNumber. Header i fills GoodsShipment_GoodsItem[i]. More
                        // headers than goods items throws an index exception, which the catch
                        // below turns into a logged "RHU parse".
                        foreach (XmlNode NodeCH in nsh.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/CommodityHeaders/CommodityHeader").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "LineNumber")))
                        {

                            var gi = v.GoodsShipment_GoodsItem[i];
                            var ep = new EnhancedOrProcessedGoods();
                            // The entry is added before its fields are set. This is possible
                            // because the list holds the same object that is filled next.
                            v.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Add(ep);
                            // The code is the subheading followed by the combined nomenclature
                            // part when present. For example, "847130" and "00" give "84713000",
                            // while "847130" alone stays "847130".
                            ep.commodityCode = gi.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
                            if (!string.IsNullOrEmpty(gi.Commodity_CommodityCode_combinedNomenclatureCode))
                            {
                                ep.commodityCode += gi.Commodity_CommodityCode_combinedNomenclatureCode;
                            }
                            ep.description = gi.Commodity_descriptionOfGoods;
                            XmlNode CommentOutCommodityRHU = NodeCH.SelectSingleNode("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"PFR\"]");
                            if (CommentOutCommodityRHU != null)
                            {
                                // The yield is set only when the first commodity entry carries a
                                // PFR comment. Otherwise yieldValue keeps its default.
                                ep.yieldValue = (string)GetDocValue(CommentOutCommodityRHU, "CommentText", "XXXXX");
                            }
                            i++;
                        }
                    }
                    if (node.SelectSingleNode("dc") != null && node.SelectSingleNode("dc").InnerText == "RHUL")
                    {
                        // The dn text goes through the explicit CeleCislo conversion and then to
                        // int. A text that conversion rejects throws and is logged as "RHU parse".
                        v.GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime = (int)(CeleCislo)node.SelectSingleNode("dn").InnerText;
                    }
                    if (node.SelectSingleNode("dc") != null && node.SelectSingleNode("dc").InnerText == "RHUM")
                    {
                        v.GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage = node.SelectSingleNode("dn").InnerText;
                    }

                }
            }
            catch (Exception)
            {
                // Any failure stops processing of the remaining items. Fields already assigned,
                // and offices or goods already added, are not rolled back.
                ErrAdd("RHU parse");
            }
        }

        /// <summary>
        /// Rebuilds a goods item's transport, supporting and additional-reference lists from the
        /// item's CLCUS comment JSON, sorting each entry by its dc code.
        /// </summary>
        private static void SetVVyvozByComment(VVyvoz v, GoodsItem gi, XmlNode p)
        {
            try
            {
                var commentNodes = p.SelectNodes("CommodityEntries/CommodityEntry/Comments/Comment[ParentType=\"CLCUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                var comment = "";
                foreach (XmlNode cmt in commentNodes)
                {
                    comment += cmt.SelectSingleNode("CommentText").InnerText;
                }
                // There is no empty check here. An item with no CLCUS comment makes Substring
                // throw, and the three lists below stay unchanged because clearing happens only
                // after parsing succeeds.
                comment = comment.Substring(comment.IndexOf('['), comment.Length - comment.IndexOf('['));
                var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(comment), new XmlDictionaryReaderQuotas());
                var xDoc = new XmlDocument();
                xDoc.Load(reader);
                // The lists are cleared so that they reflect only this comment, which makes
                // repeated calls on the same item idempotent.
                gi.TransportDocument.Clear();
                gi.SupportingDocument.Clear();
                gi.AdditionalReference.Clear();
                
                foreach (XmlNode node in xDoc.SelectNodes("root/item"))
                    {
                    // Every item needs a dc element. One without it throws, leaving the lists
                    // partly rebuilt.
                    string dc = node.SelectSingleNode("dc").InnerText;
                    if (dc == "N740")
                    {
                        // Sequence numbers are 1-based and counted per list. For items N740, N380,
                        // X1 and N325, the transport list gets 1, supporting gets 1 and 2, and
                        // additional gets 1.
                        gi.TransportDocument.Add(new VyvozModel.TransportDocument() { sequenceNumber = gi.TransportDocument.Count+1, type = "N740", referenceNumber = node.SelectSingleNode("dn").InnerText });
                     }
                    else if (dc == "N380" || dc == "N325" || dc == "380"|| dc == "3325")
                    {
                        gi.SupportingDocument.Add(new VyvozModel.SupportingDocument() { sequenceNumber = gi.SupportingDocument.Count + 1, type = dc, referenceNumber = node.SelectSingleNode("dn").InnerText });
                    }
                    else
                    {
                        gi.AdditionalReference.Add(new VyvozModel.AdditionalReference() { sequenceNumber = gi.AdditionalReference.Count + 1, type = dc, referenceNumber = node.SelectSingleNode("dn").InnerText });
                    }
                }
            }

                
            catch (Exception)
            {
                ErrAdd("Comment parse");
            }
        }

        /// <summary>
        /// Replaces the five listed state codes with the codes assigned below. Any other code,
        /// including null, is returned unchanged.
        /// </summary>
        private static string StateCodeTransform(string code)
        {
            var newCode = code;
            switch (code)
            {
                case "RS":
                    newCode = "XS";
                    break;
                case "JE":
                    newCode = "GB";
                    break;
                case "RE":
                    newCode = "FR";
                    break;
                case "MQ":
                    newCode = "FR";
                    break;
                case "GP":
                    newCode = "FR";
                    break;
            }
            return newCode;
        }
 

        /// <summary>
        /// Resets QSPV and DOPRH on v and fills them with a fixed code pair, chosen by isGB or by
        /// the first four characters of exportPort.
        /// </summary>
        private static void SetDoprByCU(VyvozData v, string exportPort, bool isGB)
        {
            var cu = "";
            // Only ports longer than three characters give a prefix. For example, "643900" gives
            // "6439", while null or "643" leaves cu empty and matches no case.
            if (exportPort != null && exportPort.Length > 3)
                cu = exportPort.Substring(0, 4);
            // Both lists are cleared first, so an unknown prefix leaves them empty rather than
            // holding stale entries.
            v.QSPV.Clear();
            v.DOPRH.Clear();
            // isGB takes priority over the port, and the return skips the prefix switch entirely.
            if (isGB)
            {
                v.QSPV.Add(new QSPV("1AL7503", "CS", ""));
                v.DOPRH.Add(new HDOPRH("1AL7503", "CZ"));
                return;
            }
            switch (cu)
            {
                case "5822":
                    v.QSPV.Add(new QSPV("UPS0295", "CS", ""));
                    v.DOPRH.Add(new HDOPRH("UPS0295", "DE"));
                    break;
                case "6439":
                    v.QSPV.Add(new QSPV("2AU8030", "CS", ""));
                    v.DOPRH.Add(new HDOPRH("2AU8030", "CZ"));
                    break;
                case "7024":
                    v.QSPV.Add(new QSPV("SL99825", "CS", ""));
                    v.DOPRH.Add(new HDOPRH("SL99825", "PL"));
                    break;
            }
        }

        /// <summary>
        /// Uses the same prefix rule as the VyvozData overload but fills only QDORS. It has no isGB
        /// branch, and an unknown prefix leaves QDORS empty.
        /// </summary>
        private static void SetDoprByCU(VystupData v, string exportPort)
        {
            var cu = "";
            if (exportPort != null && exportPort.Length > 3)
                cu = exportPort.Substring(0, 4);
            v.QDORS.Clear();
            switch (cu)
            {
                case "5822":
                    v.QDORS.Add(new QDORS("UPS0295", "DE"));
                    break;
                case "6439":
                    v.QDORS.Add(new QDORS("2AU8030", "CZ"));
                    break;
                case "7024":
                    v.QDORS.Add(new QDORS("SL99825", "PL"));
                    break;
            }
        }

        /// <summary>
        /// Appends QSPV and DOPRH entries found in the declaration-level DECUS comment JSON. It
        /// does not clear either list, so the entries are added to whatever is already there.
        /// </summary>
        private static void SetDoprSCS(VyvozData v, XmlNode p)
        {
            try
            {
                var commentNodes = p.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[ParentType=\"DECUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                var comment = "";
                foreach (XmlNode cmt in commentNodes)
                {
                    comment += cmt.SelectSingleNode("CommentText").InnerText;
                }
                if (comment == "")
                    return;
                comment = comment.Substring(comment.IndexOf('['), comment.Length - comment.IndexOf('['));
                var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(comment), new XmlDictionaryReaderQuotas());
                var xDoc = new XmlDocument();
                xDoc.Load(reader);
                foreach (XmlNode node in xDoc.SelectNodes("root/item"))
                {
                    // A QSPV entry needs a dc starting with DPPO, a cat of exactly DED and a dn
                    // element. Items failing any test are skipped silently.
                    if (node.SelectSingleNode("dc") != null && node.SelectSingleNode("dc").InnerText.StartsWith("DPPO") && node.SelectSingleNode("cat") != null && node.SelectSingleNode("cat").InnerText == "DED" && node.SelectSingleNode("dn") != null)
                        v.QSPV.Add(new QSPV(node.SelectSingleNode("dn").InnerText, "CS", ""));
                    // A DOPRH entry needs the same tests with a DPPH prefix, plus a Ctry element
                    // that supplies the country. Because the two prefixes differ, one item matches
                    // at most one branch.
                    if (node.SelectSingleNode("dc") != null && node.SelectSingleNode("dc").InnerText.StartsWith("DPPH") && node.SelectSingleNode("cat") != null && node.SelectSingleNode("cat").InnerText == "DED" && node.SelectSingleNode("dn") != null && node.SelectSingleNode("Ctry") != null)
                        v.DOPRH.Add(new HDOPRH(node.SelectSingleNode("dn").InnerText, node.SelectSingleNode("Ctry").InnerText));
                }
            }
            catch (Exception)
            {
                ErrAdd("QSPV,DOPRH parse");
            }
        }

        /// <summary>
        /// Returns a three-letter name prefix for the same three port prefixes used by SetDoprByCU.
        /// Null, short or unknown ports give "IMP".
        /// </summary>
        private static string GetDocNamePrefix(string exportPort)
        {
            var cu = "";
            if (exportPort != null && exportPort.Length > 3)
                cu = exportPort.Substring(0, 4);
            switch (cu)
            {
                case "5822":
                    return "PRG";
                case "6439":
                    return "BRN";
                case "7024":
                    return "OVA";
                default:
                    return "IMP";
            }
        }

        /// <summary>
        /// Reads RHU items from the declaration-level DECUS comment JSON into RHU02 or RHU04 on v.
        /// </summary>
        private static void SetRHU(VyvozData v, XmlNode p)
        {

            try
            {
                var commentNodes = p.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[ParentType=\"DECUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                var comment = "";
                foreach (XmlNode cmt in commentNodes)
                {
                    comment += cmt.SelectSingleNode("CommentText").InnerText;
                }
                if (comment == "")
                    return;
                comment = comment.Substring(comment.IndexOf('['), comment.Length - comment.IndexOf('['));
                var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(comment), new XmlDictionaryReaderQuotas());
                var xDoc = new XmlDocument();
                xDoc.Load(reader);
                foreach (XmlNode node in xDoc.SelectNodes("root/item"))
                {
                    if (node.SelectSingleNode("dc") != null && node.SelectSingleNode("dc").InnerText == "RHU")
                    {
                        // The dn text is trimmed only for the test and stored as-is. A later RHU
                        // item overwrites RHU02, and once RHU04 is set to 1 nothing here resets
                        // it.
                        if (node.SelectSingleNode("dn") != null && node.SelectSingleNode("dn").InnerText.Trim().Length > 0)
                            v.RHU02 = node.SelectSingleNode("dn").InnerText;
                        else
                            v.RHU04 = 1; // NO ECI data are provided
                    }
                }
            }
            catch (Exception)
            {
                ErrAdd("RHU parse");
            }
        }

        /// <summary>
        /// Fills the QRHU fields from the RHUL and RHUM items, appends the COS customs code, and
        /// copies the TE and TCE field groups into TOP and TMAN.
        /// </summary>
        private static void SetQRHU(VyvozData v, XmlNode p)
        {

            try
            {
                var commentNodes = p.SelectNodes("Declarations/Declaration[" + declarationIndex + "]/Comments/Comment[ParentType=\"DECUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                var comment = "";
                foreach (XmlNode cmt in commentNodes)
                {
                    comment += cmt.SelectSingleNode("CommentText").InnerText;
                }
                // The early return on an empty comment also skips the COSUP entry and the TOP and
                // TMAN copies below. Those steps run only when comment parsing succeeds.
                if (comment == "")
                    return;
                comment = comment.Substring(comment.IndexOf('['), comment.Length - comment.IndexOf('['));
                var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(comment), new XmlDictionaryReaderQuotas());
                var xDoc = new XmlDocument();
                xDoc.Load(reader);
                foreach (XmlNode node in xDoc.SelectNodes("root/item"))
                {
                    if (node.SelectSingleNode("dc") != null && node.SelectSingleNode("dc").InnerText == "RHUL")
                    {
                        // Blank or missing dn values are skipped, so QRHU04 and QRHU09 keep their
                        // previous values in that case.
                        if (node.SelectSingleNode("dn") != null && node.SelectSingleNode("dn").InnerText.Trim().Length > 0)
                            v.QRHU04 = (CeleCislo)node.SelectSingleNode("dn").InnerText;
                    }
                    if (node.SelectSingleNode("dc") != null && node.SelectSingleNode("dc").InnerText == "RHUM")
                    {
                        if (node.SelectSingleNode("dn") != null && node.SelectSingleNode("dn").InnerText.Trim().Length > 0)
                            v.QRHU09 = node.SelectSingleNode("dn").InnerText;
                    }

                }
                // The COS code is appended without clearing COSUP, so calling this twice adds it
                // twice.
                var nCOSUP = p.SelectSingleNode("Declarations/Declaration[" + declarationIndex + "]/CustomsCodes/CustomsCode[CustomCodeType=\"COS\"]");
                if (nCOSUP != null)
                    v.COSUP.Add(new global::COSUP((string)GetDocValue(nCOSUP, "CustomCodeValue", "COSUP01")));
                // Copies fields 01 to 05 and 07 of each group, while field 06 is not copied. The
                // copy uses whatever TE and TCE values v holds at call time, so those must already
                // be set.
                v.TOP01 = v.TE01;
                v.TOP02 = v.TE02;
                v.TOP03 = v.TE03;
                v.TOP04 = v.TE04;
                v.TOP05 = v.TE05;
                v.TOP07 = v.TE07;
                v.TMAN01 = v.TCE01;
                v.TMAN02 = v.TCE02;
                v.TMAN03 = v.TCE03;
                v.TMAN04 = v.TCE04;
                v.TMAN05 = v.TCE05;
                v.TMAN07 = v.TCE07;
            }
            catch (Exception)
            {
                ErrAdd("QRHU parse");
            }
        }

        /// <summary>
        /// Fills g.GPD from the CLD items and g.GPA from the CPD items of a commodity's CUS comment
        /// JSON.
        /// </summary>
        private static void SetDOCS(G g, XmlNode p) {

            try
            {
                // Comments are chosen by CommentType here, not by ParentType as in the
                // declaration-level readers. As before, no comment at all throws on Substring and
                // is logged as "GPD parse".
                var commentNodes = p.SelectNodes("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                var comment = "";
                foreach (XmlNode cmt in commentNodes)
                {
                    comment += cmt.SelectSingleNode("CommentText").InnerText;
                }
                comment = comment.Substring(comment.IndexOf('['), comment.Length - comment.IndexOf('['));
                var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(comment), new XmlDictionaryReaderQuotas());
                var xDoc = new XmlDocument();
                xDoc.Load(reader);
                // Separate 1-based counters track the position reached in each list, so CLD and
                // CPD items can interleave freely.
                int iGPD = 0;
                int iGPA = 0;
                foreach (XmlNode node in xDoc.SelectNodes("root/item"))
                {
                    XmlNode nCat = node.SelectSingleNode("cat");
                    string cat = "";
                    if (nCat != null)
                        cat = nCat.InnerText;
                    if (cat == "CLD")
                    {
                        iGPD++;
                        GPD gpd = new GPD();
                        // Existing entries are reused by position and extra ones are appended. If
                        // g.GPD holds two entries and the JSON has three CLD items, the first two
                        // are overwritten and a third is added. Surplus existing entries are never
                        // removed.
                        if (g.GPD.Count >= iGPD)
                            gpd = (GPD)g.GPD[iGPD - 1];
                        else
                            g.GPD.Add(gpd);
                        gpd.GPD01 = node.SelectSingleNode("dc").InnerText;
                        gpd.GPD02 = node.SelectSingleNode("dn").InnerText;
                        gpd.GPD03 = node.SelectSingleNode("Ctry").InnerText;
                    }

                    if (cat == "CPD")
                    {
                        iGPA++;
                        GPA gpa = new GPA();
                        if (g.GPA.Count >= iGPA)
                            gpa = (GPA)g.GPA[iGPA - 1];
                        else
                            g.GPA.Add(gpa);
                        // GPA00 holds the 1-based position of the entry, so it is renumbered on
                        // each call.
                        gpa.GPA00 = iGPA;
                        gpa.GPA01 = node.SelectSingleNode("dc").InnerText;
                        gpa.GPA02 = node.SelectSingleNode("dn").InnerText;
                        // A CPD item missing any of Stat, dd, Quant, Unit, Amount, CusOff or
                        // Remark throws. That leaves the entry partly filled and stops all later
                        // items.
                        gpa.GPA03 = node.SelectSingleNode("Stat").InnerText;
                        gpa.QGPA02 = node.SelectSingleNode("dd").InnerText;
                        gpa.QGPA01 = node.SelectSingleNode("Quant").InnerText;
                        gpa.QGPA03 = node.SelectSingleNode("Unit").InnerText;
                        gpa.QGPA04 = node.SelectSingleNode("Amount").InnerText;
                        gpa.QGPA07 = node.SelectSingleNode("CusOff").InnerText;
                        gpa.QGPA09 = node.SelectSingleNode("Remark").InnerText;
                    }
                }
            }
            catch (Exception)
            {
                ErrAdd("GPD parse");
            }
        }

        /// <summary>
        /// Adds documents from a commodity's CUS comment JSON to an EXS consignment item, sending
        /// N740 to the consignment level of v.
        /// </summary>
        private static void SetVExsByComment(VExs v, ConsignmentItem ci, XmlNode p)
        {
            try
            {
                var commentNodes = p.SelectNodes("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                var comment = "";
                foreach (XmlNode cmt in commentNodes)
                    {
                    comment += cmt.SelectSingleNode("CommentText").InnerText;
                }
                comment = comment.Substring(comment.IndexOf('['), comment.Length - comment.IndexOf('['));
                var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(comment), new XmlDictionaryReaderQuotas());
                var xDoc = new XmlDocument();
                xDoc.Load(reader);
                foreach (XmlNode node in xDoc.SelectNodes("root/item"))
                {
                    string dc = node.SelectSingleNode("dc").InnerText;
                    if (dc == "N740")
                    {
                        // An N740 is added only while the consignment list is empty, so the first
                        // one seen across all calls wins and its sequenceNumber is always 1.
                        if (v.Consignment_TransportDocument.Count == 0)
                        v.Consignment_TransportDocument.Add(new ExsModel.TransportDocument() {
                            sequenceNumber = v.Consignment_TransportDocument.Count+1, 
                            type = "N740", 
                            referenceNumber = node.SelectSingleNode("dn").InnerText });
                    }
                    else if (dc == "N380" || dc == "N325" || dc == "380" || dc == "3325")
                    {
                        // Nothing is cleared first, so calling this again for the same item
                        // appends duplicate entries with continuing sequence numbers.
                        ci.SupportingDocument.Add(new ExsModel.SupportingDocument() { sequenceNumber = ci.SupportingDocument.Count + 1, type = dc, referenceNumber = node.SelectSingleNode("dn").InnerText });
                    }

                    else
                    {
                        ci.AdditionalReference.Add(new ExsModel.AdditionalReference() { sequenceNumber = ci.AdditionalReference.Count + 1, type = dc, referenceNumber = node.SelectSingleNode("dn").InnerText });
                    }
                }

                }
           

            catch (Exception)
            {
                ErrAdd("Comment parse");
            }
        }

        /// <summary>
        /// Fills g.GPD from every comment item that carries a Ctry element and returns the
        /// reference number of the N740 document found among them.
        /// </summary>
        private static string SetGPD(Vystup_EXS.G g, XmlNode p)
        {
            string dodNRCS = "";
            try
            {
                var commentNodes = p.SelectNodes("CommodityEntries/CommodityEntry/Comments/Comment[CommentType=\"CUS\"]").Cast<XmlNode>().OrderBy(x => GetIntDocValue(x, "Sequence"));
                var comment = "";
                foreach (XmlNode cmt in commentNodes)
                {
                    comment += cmt.SelectSingleNode("CommentText").InnerText;
                }
                comment = comment.Substring(comment.IndexOf('['), comment.Length - comment.IndexOf('['));
                var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(comment), new XmlDictionaryReaderQuotas());
                var xDoc = new XmlDocument();
                xDoc.Load(reader);
                int iGPD = 0;
                foreach (XmlNode node in xDoc.SelectNodes("root/item"))
                {
                    XmlNode nCtry = node.SelectSingleNode("Ctry");
                    // Items without Ctry are skipped entirely, even when their dc is N740.
                    if (nCtry != null)
                    {
                        iGPD++;
                        Vystup_EXS.GPD gpd = new Vystup_EXS.GPD();
                        if (g.GPD.Count >= iGPD)
                            gpd = (Vystup_EXS.GPD)g.GPD[iGPD - 1];
                        else
                            g.GPD.Add(gpd);
                        gpd.GPD01 = node.SelectSingleNode("dc").InnerText;
                        gpd.GPD02 = node.SelectSingleNode("dn").InnerText;
                        // When several items are N740, the last one processed decides the return
                        // value.
                        if (gpd.GPD01 == "N740")
                            dodNRCS = gpd.GPD02;
                    }
                }
            }
            catch (Exception)
            {
                ErrAdd("GPD parse");
            }
            // The result is empty when no N740 with Ctry was seen. A value set before an exception
            // is still returned after the error is logged.
            return dodNRCS;
        }

    }

}
