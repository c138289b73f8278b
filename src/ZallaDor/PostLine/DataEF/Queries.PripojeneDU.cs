/*
 * Finds import, temporary-storage and transit records linked to a given MRN, and looks up MRNs and
 * UUIDs by UCR or MRN. PripojeneDUMRNList runs four separate database queries, one per source
 * table. It loads each result with ToList and maps it in memory to DovozDUNEv, tagging each row
 * with Source. It appends the rows in a fixed order: DDovozCP, DDovozZNH, TcpV, DovozDU. Each
 * method takes the context as a parameter, and no state is kept between calls.
 */
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using System;
using System.Collections.Generic;
using System.Linq;



namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        /// <summary>
        /// Collects, from every active record whose previous document has type N740 or N337 and
        /// referenceNumber equal to mrn, the record's MRN and item numbers. Only the DovozDU branch
        /// uses duUUID. If nothing matches, the result is an empty list, and rows are not
        /// deduplicated.
        /// </summary>
        public static List<DovozDUNEv> PripojeneDUMRNList(PostLineContext context, string mrn, Guid duUUID)
        {
            List<DovozDUNEv> res = new List<DovozDUNEv>();
            // The not-null filters on declarationGoodsItemNumber and the MRN guarantee the .Value
            // calls in the projection below cannot throw. Metadata_Aktivni == true drops both null
            // and false flags.
            var dovozCp = from pd in context.Set<Models.DDovozCP.PreviousDocument>()
                       where (pd.type == "N740" || pd.type == "N337")
                        && pd.referenceNumber == mrn
                        && pd.goodsItemIdentifier != null
                        && pd.GoodsShipmentItem.declarationGoodsItemNumber != null
                        && pd.GoodsShipmentItem.GoodsShipment.DDovozCP.ImportOperation_MRN != null
                        && pd.GoodsShipmentItem.GoodsShipment.DDovozCP.Metadata_Aktivni == true
                       select new
                       {
                           ImportOperation_MRN = pd.GoodsShipmentItem.GoodsShipment.DDovozCP.ImportOperation_MRN,
                           declarationGoodsItemNumber = pd.GoodsShipmentItem.declarationGoodsItemNumber,
                           houseConsignmentSequenceNumber = pd.houseConsignmentSequenceNumber,
                           goodsItemIdentifier = pd.goodsItemIdentifier
                       };

            // The projection runs in memory after ToList. houseConsignmentSequenceNumber decides
            // where goodsItemIdentifier goes. For example, sequence 2 with identifier 5 gives
            // DU_goodsItemNumber 5 and DU_declarationGoodsItemNumber null. A null sequence gives
            // the reverse. Exactly one of the two fields is filled.
            res.AddRange(dovozCp.ToList().Select(x => new DovozDUNEv
            {
                Source = "DDovozCP",
                NEv_MRN = x.ImportOperation_MRN,
                NEv_declarationGoodsItemNumber = x.declarationGoodsItemNumber.Value,
                DU_HouseLevelSN = x.houseConsignmentSequenceNumber,
                DU_goodsItemNumber = x.houseConsignmentSequenceNumber != null ? x.goodsItemIdentifier : null,
                DU_declarationGoodsItemNumber = x.houseConsignmentSequenceNumber == null ? x.goodsItemIdentifier : null,
            }).ToList());

            // Same filter as the DDovozCP branch, except that the item reaches its DDovozZNH
            // record directly rather than through a GoodsShipment.
            var znh = from pd in context.Set<Models.DDovozZNH.PreviousDocument>()
                      where (pd.type == "N740" || pd.type == "N337")
                       && pd.referenceNumber == mrn
                       && pd.goodsItemIdentifier != null
                       && pd.GoodsShipmentItem.declarationGoodsItemNumber != null
                       && pd.GoodsShipmentItem.DDovozZNH.ImportOperation_MRN != null
                       && pd.GoodsShipmentItem.DDovozZNH.Metadata_Aktivni == true
                      select new
                      {
                          ImportOperation_MRN = pd.GoodsShipmentItem.DDovozZNH.ImportOperation_MRN,
                          declarationGoodsItemNumber = pd.GoodsShipmentItem.declarationGoodsItemNumber,
                          houseConsignmentSequenceNumber = pd.houseConsignmentSequenceNumber,
                          goodsItemIdentifier = pd.goodsItemIdentifier
                      };

            // Same mapping rule as above: the house consignment sequence chooses which DU field
            // receives the identifier.
            res.AddRange(znh.ToList().Select(x => new DovozDUNEv
            {
                Source = "DDovozZNH",
                NEv_MRN = x.ImportOperation_MRN,
                NEv_declarationGoodsItemNumber = x.declarationGoodsItemNumber.Value,
                DU_HouseLevelSN = x.houseConsignmentSequenceNumber,
                DU_goodsItemNumber = x.houseConsignmentSequenceNumber != null ? x.goodsItemIdentifier : null,
                DU_declarationGoodsItemNumber = x.houseConsignmentSequenceNumber == null ? x.goodsItemIdentifier : null,
            }).ToList());

            // Transit records are reached through ConsignmentItem.HouseConsignment, and their item
            // reference is goodsItemNumber rather than goodsItemIdentifier.
            var tcpV = from pd in context.Set<Models.TcpV.PreviousDocument>()
                       where (pd.type == "N740" || pd.type == "N337")
                        && pd.referenceNumber == mrn
                        && pd.goodsItemNumber != null
                        && pd.ConsignmentItem.declarationGoodsItemNumber != null
                        && pd.ConsignmentItem.HouseConsignment.TcpV.TransitOperation_MRN != null
                        && pd.ConsignmentItem.HouseConsignment.TcpV.Metadata_Aktivni == true
                       select new
                       {
                           TransitOperation_MRN = pd.ConsignmentItem.HouseConsignment.TcpV.TransitOperation_MRN,
                           declarationGoodsItemNumber = pd.ConsignmentItem.declarationGoodsItemNumber,
                           houseConsignmentSequenceNumber = pd.houseConsignmentSequenceNumber,
                           goodsItemNumber = pd.goodsItemNumber
                       };

            // goodsItemNumber is split between the two DU fields by the same rule as
            // goodsItemIdentifier in the import branches.
            res.AddRange(tcpV.ToList().Select(x => new DovozDUNEv
            {
                Source = "TcpV",
                NEv_MRN = x.TransitOperation_MRN,
                NEv_declarationGoodsItemNumber = x.declarationGoodsItemNumber.Value,
                DU_HouseLevelSN = x.houseConsignmentSequenceNumber,

                DU_goodsItemNumber = x.houseConsignmentSequenceNumber != null ? x.goodsItemNumber : null,
                DU_declarationGoodsItemNumber = x.houseConsignmentSequenceNumber == null ? x.goodsItemNumber : null,
            }).ToList());

            // This branch also accepts the type codes 740 and 337 without the N prefix. It
            // excludes the DovozDU record whose UUID equals duUUID. The non-null sequenceNumber
            // filter keeps the .Value call in the mapping from throwing.
            var dovozDu = from pd in context.Set<previousDocument>()
                          where (pd.type == "N740" || pd.type == "N337" || pd.type == "740" || pd.type == "337")
                           && pd.referenceNumber == mrn
                           && pd.goodsItemIdentifier != null
                           && pd.goodsItem.consignmentHouseLevel.sequenceNumber != null
                           && pd.goodsItem.consignmentHouseLevel.DovozDU.temporaryStorageOperation_MRN != null
                           && pd.goodsItem.consignmentHouseLevel.DovozDU.Metadata_Aktivni == true
                           && pd.goodsItem.consignmentHouseLevel.DovozDU.UUID != duUUID
                          select new
                          {
                              temporaryStorageOperation_MRN = pd.goodsItem.consignmentHouseLevel.DovozDU.temporaryStorageOperation_MRN,
                              consignmentHouseLevelSequenceNumber = pd.goodsItem.consignmentHouseLevel.sequenceNumber,
                              goodsItemIdentifier = pd.goodsItemIdentifier
                          };

            // Only the MRN and the two item numbers are filled here. DU_HouseLevelSN and
            // DU_goodsItemNumber keep their default values.
            res.AddRange(dovozDu.ToList().Select(x => new DovozDUNEv
            {
                Source = "DovozDU",
                NEv_MRN = x.temporaryStorageOperation_MRN,
                NEv_declarationGoodsItemNumber = x.consignmentHouseLevelSequenceNumber.Value,//nejedna se o deklaraci, pouze polozka predchoziho dokumentu je houseConsignmentSequenceNumber
                DU_declarationGoodsItemNumber = x.goodsItemIdentifier,//nejedna se o deklaraci, pouze polozka predchoziho dokumentu je goodsItemIdentifier
            }).ToList());

            // Rows appear grouped by Source in the order in which the four queries were appended.
            return res;
        }

        /// <summary>
        /// Returns the ImportOperation_MRN of an active DDovozCP record with the given UCR, or null
        /// when none matches.
        /// </summary>
        public static string DDovozCPMrnPodleUCR(PostLineContext context, string ucr, VyvozStav stav)
        {
            var q = context.DDovozCP.Where(e => e.Metadata_referenceNumberUCR == ucr && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value);
            // Passing the enum's zero value skips the state filter, so records in any
            // Metadata_Stav qualify.
            if (stav != default(VyvozStav))
                q = q.Where(e => e.Metadata_Stav == (int)stav);
            return q.Select(e => e.ImportOperation_MRN).FirstOrDefault();
        }

        /// <summary>
        /// Returns the UUIDs of all active DovozDU records whose temporaryStorageOperation_MRN
        /// equals the argument exactly. No trimming happens here, and the list is empty when
        /// nothing matches.
        /// </summary>
        public static List<Guid> AktivniDovozDUUUIDList(PostLineContext context, string mrnTrimmed)
        {
            return context.DovozDU
                .Where(e => e.temporaryStorageOperation_MRN == mrnTrimmed && e.Metadata_Aktivni.HasValue && e.Metadata_Aktivni.Value)
                .Select(e => e.UUID)
                .ToList();
        }
    }
}
