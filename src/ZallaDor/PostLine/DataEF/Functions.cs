/*
 * Links customs documents to the temporary-storage (DovozDU) goods items they draw on, and
 * provides a string truncation helper and an MRN duplicate check. SetDovozDU_NEv accepts any
 * supported document type and walks its goods items' previous-document references of type 740 or
 * 337 (or N740/N337). For each such reference it calls UpdateDovozDU_NEv. That method loads the
 * DovozDU whose MRN is referenced and finds the matching goods item. It then appends
 * "MRN/declaration item number" of the referencing document to the item's
 * Metadata_NaslednaEvidence and saves. Each database-touching method creates its own
 * PostLineContext, so no state is shared between calls.
 */
using ZallaDor.Ncts;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace ZallaDor.PostLine.DataEF
{
    public static class Functions
    {
        /// <summary>
        /// Cuts s to at most maxLength characters; for example TS("abcdef", 4) gives "abcd",
        /// shorter strings come back unchanged and null stays null.
        /// </summary>
        public static string TS(string s, int maxLength)
        {
            if (s != null)
            {
                if (s.Length > maxLength)
                    return s.Substring(0, maxLength);
                else
                    return s;
            }
            else
                return s;
        }

        /// <summary>
        /// Returns true only when the MRN is already held by a different stored document of the
        /// given type: either UUID is empty (a new document) and any match exists, or UUID differs
        /// from the matching one. An empty or whitespace-only MRN is never a duplicate.
        /// </summary>
        public static bool DuplicationExist(string MRN, Guid UUID, TypDokladu typDokladu)
        {
            if (string.IsNullOrEmpty(MRN))
            {
                return false;
            }
            // Catches whitespace-only MRNs that IsNullOrEmpty lets through, such as "  ".
            if (MRN.Trim() == "")
            {
                return false;
            }

            PostLineContext postLineContext = new PostLineContext();

            // Starts as Guid.Empty, so a typDokladu with no case below is treated as having no
            // existing document and yields false.
            Guid? existingUUID = Guid.Empty;

            switch (typDokladu)
            {
                // The DovozCP type is looked up through the VVystup query.
                case TypDokladu.DovozCP:
                    existingUUID = Queries.VVystupGetUUIdByMrn(MRN, postLineContext);
                    break;
                case TypDokladu.TcpP:
                    existingUUID = Queries.TcpPGetUUIdByMrn(MRN, postLineContext);
                    break;
                case TypDokladu.DovozDu:
                    existingUUID = Queries.DovozDUGetUUIdByMrn(MRN, postLineContext);
                    break;
            }

            // Nothing stored under this MRN means no conflict, whatever UUID is.
            if (existingUUID == null || existingUUID == Guid.Empty)
            {
                return false;
            }

            if (UUID == Guid.Empty)
            {
                //jedná se o nový doklad
                return true;
            }

            // Example: the stored document has UUID A; saving A again returns false, while saving
            // B with the same MRN returns true.
            if (UUID != existingUUID)
            {
                //jedná se o editaci >>UUID<< v aktuální hodnotě se ale objevuje existující doklad
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Records NEv_MRN/NEv_declarationIN on one goods item of the DovozDU identified by DU_MRN.
        /// The item is located by DU_declarationIN, by house-level sequence number plus goods item
        /// number, or, when both of those are null, by treating DU_goodsItemNumber as a declaration
        /// item number. It returns silently when the DovozDU or the item is not found.
        /// </summary>
        public static void UpdateDovozDU_NEv(string NEv_MRN, int NEv_declarationIN, string DU_MRN, int? DU_declarationIN, int? DU_HouseLevelSN = null, int? DU_goodsItemNumber = null)
        {
            //ak nie je zadané MRN nstupnej evidencie - nebude sa aktualizovat
            if (string.IsNullOrEmpty(NEv_MRN))
                return;

            PostLineContext postLineContext = new PostLineContext();
            // DU_MRN is the referenced temporary-storage MRN, not the MRN of the referencing
            // document.
            Guid? existingUUID = Queries.DovozDUGetUUIdByMrn(DU_MRN, postLineContext);
            if (existingUUID == null || existingUUID == Guid.Empty)
            {
                return;
            }

            // The DovozDU is loaded through the same context that SaveChanges uses below, so edits
            // to its goods items are what gets persisted.
            DovozDU DovozDU = Queries.DovozDUGet((Guid)existingUUID, postLineContext, true, true, "GetDovozDUDocument");
            //if declarationIN is set, use it
            if (DU_HouseLevelSN == null && DU_declarationIN == null)
            {
                //if declarationIN is not set, search the goodsItem in all list of DovozDU.consignment_consignmentHouseLevel
                var matches = DovozDU.consignment_consignmentHouseLevel.SelectMany(x => x.goodsItem, (x, y) => new { HouseLevel = x, GoodsItem = y }).Where(x => x.GoodsItem.declarationGoodsItemNumber == DU_goodsItemNumber.Value).ToList();
                // With no goods item carrying that declaration number there is nothing to update.
                if (matches.Count == 0)
                {
                    return;
                }
                else
                {
                    // The first match is turned into a house-level sequence number and goods item
                    // number so that the lookup further down can find it; for example, declaration
                    // item 5 found as goods item 2 of house level 3 becomes (3, 2).
                    DU_HouseLevelSN = matches[0].HouseLevel.sequenceNumber;
                    DU_goodsItemNumber = matches[0].GoodsItem.goodsItemNumber;
                }
            }

            // When both lookups below apply, the house-level lookup runs second and its result,
            // even null, replaces the first.
            goodsItem goodsItem = null;
            if (DU_declarationIN != null)
            {
                goodsItem = DovozDU.consignment_consignmentHouseLevel.SelectMany(x => x.goodsItem).FirstOrDefault(y => y.declarationGoodsItemNumber == DU_declarationIN);
            }
            if (DU_HouseLevelSN != null && DU_goodsItemNumber != null)
            {
                // The null-conditional covers a missing house level; a missing goods item within
                // it gives null through FirstOrDefault.
                goodsItem = DovozDU.consignment_consignmentHouseLevel.FirstOrDefault(x => x.sequenceNumber == DU_HouseLevelSN)?.goodsItem.FirstOrDefault(y => y.goodsItemNumber == DU_goodsItemNumber);
            }
            if (goodsItem == null)
            {
                return;
            }
            // Example: NEv_MRN "M1" and NEv_declarationIN 4 give "M1/4".
            string Metadata = NEv_MRN + "/" + NEv_declarationIN.ToString();
            // The entry is only added when the existing text does not already contain it, so
            // repeated calls with the same arguments leave the data and database untouched.
            if (goodsItem.Metadata_NaslednaEvidence == null || !goodsItem.Metadata_NaslednaEvidence.Contains(Metadata))
            {
                if (goodsItem.Metadata_NaslednaEvidence == null)
                {
                    goodsItem.Metadata_NaslednaEvidence = "";
                }
                // Entries are separated by ";", so an existing "M0/1" becomes "M0/1;M1/4", while
                // an empty or blank value receives just "M1/4".
                if (goodsItem.Metadata_NaslednaEvidence.Trim().Length>0)
                {
                    goodsItem.Metadata_NaslednaEvidence += ";";
                }
                goodsItem.Metadata_NaslednaEvidence += Metadata;
                postLineContext.SaveChanges();
            }
        }
        /// <summary>
        /// Dispatches on the runtime type of doklad; an unsupported type does nothing. Any
        /// exception stops processing of the remaining references and is only logged, so callers
        /// never see a failure.
        /// </summary>
        public static void SetDovozDU_NEv(object doklad)
        {
            try
            {
                if (doklad is ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP)
                {
                    ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP DovozCP = (ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP)doklad;
                    foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G item_G in DovozCP.G)
                    {
                        foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPA item_GPA in item_G.GPA)
                        {
                            // The check requires QGPA17 to be set, and QGPA04 is also cast to int
                            // below.
                            if (item_GPA.GPA01 != null && item_GPA.GPA02 != null && item_GPA.QGPA17.IsSet)
                            {
                                if (item_GPA.GPA01 == "740" || item_GPA.GPA01 == "337")
                                {
                                    // Passing null for DU_declarationIN sends the lookup through
                                    // house-level sequence number QGPA17 and goods item number
                                    // QGPA04.
                                    UpdateDovozDU_NEv(DovozCP.H01, (int)item_G.G01, item_GPA.GPA02, null, (int)item_GPA.QGPA17, (int)item_GPA.QGPA04);
                                }
                            }
                        }
                    }
                }
                else if (doklad is ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP)
                {
                    ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP DovozCP = (ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP)doklad;
                    foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipment item_G in DovozCP.GoodsShipment)
                    {
                        foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem item_GPA in item_G.GoodsShipmentItem)
                        {
                            foreach (ZallaDor.PostLine.DataEF.Models.DDovozCP.PreviousDocument item_PreviousDocument in item_GPA.PreviousDocument)
                            {
                                if (item_PreviousDocument.type != null && item_PreviousDocument.referenceNumber != null && item_PreviousDocument.goodsItemIdentifier != null)
                                {
                                    if (item_PreviousDocument.type == "N740" || item_PreviousDocument.type == "N337")
                                    {
                                        // The referenced goods item is addressed by house
                                        // consignment sequence number and goodsItemIdentifier; a
                                        // null houseConsignmentSequenceNumber makes
                                        // UpdateDovozDU_NEv search by declaration item number
                                        // instead.
                                        UpdateDovozDU_NEv(DovozCP.ImportOperation_MRN, (int)item_GPA.declarationGoodsItemNumber, item_PreviousDocument.referenceNumber, null, item_PreviousDocument.houseConsignmentSequenceNumber, item_PreviousDocument.goodsItemIdentifier);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (doklad is ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH)
                {
                    ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH DovozZNH = (ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH)doklad;
                    foreach (ZallaDor.Ncts.Klient.Dovoz_ZNH.G item_G in DovozZNH.G)
                    {
                        foreach (ZallaDor.Ncts.Klient.Dovoz_ZNH.GPA item_GPA in item_G.GPA)
                        {
                            // Unlike the DovozCP branch, this one checks QGPA04.IsSet and then
                            // casts QGPA17.
                            if (item_GPA.GPA01 != null && item_GPA.GPA02 != null && item_GPA.QGPA04.IsSet)
                            {
                                if (item_GPA.GPA01 == "740" || item_GPA.GPA01 == "337")
                                {
                                    UpdateDovozDU_NEv(DovozZNH.H01, (int)item_G.G01, item_GPA.GPA02, null, (int)item_GPA.QGPA17, (int)item_GPA.QGPA04);
                                }
                            }
                        }
                    }
                }
                else if (doklad is ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH)
                {
                    ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH DDovozZNH = (ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH)doklad;
                    // DDovozZNH goods items are reached directly, without an intermediate shipment
                    // level.
                    foreach (ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem item_G in DDovozZNH.GoodsShipment_GoodsShipmentItem)
                    {
                        foreach (ZallaDor.PostLine.DataEF.Models.DDovozZNH.PreviousDocument item_PreviousDocument in item_G.PreviousDocument)
                        {
                            if (item_PreviousDocument.type != null && item_PreviousDocument.referenceNumber != null && item_PreviousDocument.goodsItemIdentifier != null)
                            {
                                if (item_PreviousDocument.type == "N740" || item_PreviousDocument.type == "N337")
                                {
                                    UpdateDovozDU_NEv(DDovozZNH.ImportOperation_MRN, (int)item_G.declarationGoodsItemNumber, item_PreviousDocument.referenceNumber, null, item_PreviousDocument.houseConsignmentSequenceNumber, item_PreviousDocument.goodsItemIdentifier);
                                }
                            }
                        }
                    }
                }
                else if (doklad is ZallaDor.PostLine.DataEF.Models.TcpV.TcpV)
                {
                    ZallaDor.PostLine.DataEF.Models.TcpV.TcpV TcpV = (ZallaDor.PostLine.DataEF.Models.TcpV.TcpV)doklad;
                    foreach (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment item_G in TcpV.Consignment_HouseConsignment)
                    {
                        foreach (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem item_GPA in item_G.ConsignmentItem)
                        {
                            foreach (ZallaDor.PostLine.DataEF.Models.TcpV.PreviousDocument item_PreviousDocument in item_GPA.PreviousDocument)
                            {
                                // TcpV previous documents carry goodsItemNumber rather than
                                // goodsItemIdentifier.
                                if (item_PreviousDocument.type != null && item_PreviousDocument.referenceNumber != null && item_PreviousDocument.goodsItemNumber != null)
                                {
                                    if (item_PreviousDocument.type == "N740" || item_PreviousDocument.type == "N337")
                                    {

                                        // The transit MRN of TcpV is recorded as the
                                        // subsequent-evidence MRN.
                                        UpdateDovozDU_NEv(TcpV.TransitOperation_MRN, (int)item_GPA.declarationGoodsItemNumber, item_PreviousDocument.referenceNumber, null, item_PreviousDocument.houseConsignmentSequenceNumber, item_PreviousDocument.goodsItemNumber);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (doklad is ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU)
                {
                    ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU DovozDU = (ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU)doklad;
                    foreach (var item_cCH in DovozDU.consignment_consignmentHouseLevel)
                    {
                        foreach (var item_cii in item_cCH.goodsItem)
                        {
                            foreach (var item_cii_PD in item_cii.previousDocument)
                            {
                                if (item_cii_PD.type != null && item_cii_PD.referenceNumber != null && item_cii_PD.goodsItemIdentifier != null)
                                {
                                    // This branch accepts both the N-prefixed and the bare codes.
                                    if (item_cii_PD.type == "N740" || item_cii_PD.type == "N337" || item_cii_PD.type == "740" || item_cii_PD.type == "337")
                                    {

                                        // Here goodsItemIdentifier is passed as DU_declarationIN
                                        // with no house level, so the goods item is matched by
                                        // declaration item number.
                                        UpdateDovozDU_NEv(DovozDU.temporaryStorageOperation_MRN, (int)item_cii.declarationGoodsItemNumber, item_cii_PD.referenceNumber, (int)item_cii_PD.goodsItemIdentifier, null, null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Logging is wrapped in its own try so that a logging failure cannot escape
                    // either.
                    ZallaDor.Common.Log.Write($"Při pokusu o aktualizaci následné evidence z {doklad.GetType()} došlo k následující chybě: {ex.ToString()}");
                }
                catch
                {
                }
            }
        }
    }
}
