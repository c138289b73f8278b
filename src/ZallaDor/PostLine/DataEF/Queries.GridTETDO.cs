/*
 * Builds the query behind a grid of TETDO records from a user's saved filter and permissions.
 * GetQSTETDO takes the TETDO set from a context got by passing the shared dcGridTETDO field by
 * reference to SetNewDbContext. It then adds one Where clause for each filter value that is set,
 * so all active conditions combine with AND. Most text filters OR together the same field at
 * consignment level, on any house consignment and sometimes on any consignment item. The query
 * goes back unexecuted, and the caller's enumeration runs it.
 */
using DatabaseReference;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using ZallaDor.Common.Data;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Server;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Models.TETDO.Authorisation;
using ZallaDor.PostLine.DataEF.Models.TETDO.Consignment;
using ZallaDor.PostLine.DataEF.Models.TETDO.Consignment.ConsignmentItem;
using ZallaDor.PostLine.DataEF.Models.TETDO.Consignment.ConsignmentItem.PackagingElement;
using ZallaDor.PostLine.DataEF.Models.TETDO.Consignment.ConsignmentItem.ProducedDocument;
using ZallaDor.PostLine.DataEF.Models.TETDO.Consignment.ConsignmentItem.RankingShipper;
using ZallaDor.PostLine.DataEF.Models.TETDO.Consignment.DepartureTransportMeans;
using ZallaDor.PostLine.DataEF.Models.TETDO.Consignment.DestinationCountry;
using ZallaDor.PostLine.DataEF.Models.TETDO.Consignment.GoodsShipmentAdditionalInformation;
using ZallaDor.PostLine.DataEF.Models.TETDO.DepartureCountry;
using ZallaDor.PostLine.DataEF.Models.TETDO.TransitCountry_Route;
using static ZallaDor.PostLine.DataEF.Models.TETDO.TransportDocument;
using static ZallaDor.PostLine.DataEF.Models.TETDO.TransportEquipment;
using ZallaDor.PostLine.DataEF.Models.TETDO.Warranty;
using ZallaDor.PostLine.DataEF.Models.TETDO.Warranty.GrntNoCstms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using ZallaDor.Common.Data.Models.MRNResponse;
using ZallaDor.Common.Data.Models.DIErr;
using DatabaseReference.Models.TDovoz;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        /// <summary>
        /// Returns a deferred query. A null or empty selectedId applies no ID restriction, and
        /// every other condition depends only on the filter in u.Nastavení and on u's permission
        /// flags.
        /// </summary>
        public static IQueryable<TETDO> GetQSTETDO(ZallaDor.Ncts.Klient.Uživatel u, List<int> selectedId = null)
        {
            var f = u.Nastavení.Filtr;

            // The returned query is bound to whatever context SetNewDbContext leaves in
            // dcGridTETDO, so that context must still be usable when the caller enumerates the
            // result.
            IQueryable<TETDO> query = SetNewDbContext(ref dcGridTETDO).TETDO;
            // With a non-empty list, only records whose ID is in the list remain. Later filters
            // still apply on top, so a selected ID can drop out.
            if (selectedId != null && selectedId.Count > 0) query = query.Where(x => selectedId.Contains(x.ID));

            // Hidden unless deleted records are requested: only rows whose Metadata_Aktivni is
            // true pass.
            if (!f.ShowDelted) query = query.Where(x => (bool)x.Metadata_Aktivni == true);

            // Oprávnění is tested as bit flags. Company-wide viewing skips this block. Otherwise
            // workplace viewing limits rows to the user's workplace, and without either flag the
            // user sees only records they own.
            if ((u.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) == 0)
            {
                if ((u.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) == 0) query = query.Where(x => (int)x.Metadata_VlastnikId == u.Id);
                else query = query.Where(x => x.Metadata_VlastnikPracoviste == u.Pracoviště);
            }

            // This filter is an exact match, not a substring, and only needs one item of one house
            // consignment to carry the previous regime.
            if (!String.IsNullOrEmpty(f.PredchoziRezim))
                query = query.Where(x => x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.previousRegime == f.PredchoziRezim)));

            // The SPZ is a substring search on the departure transport means identification
            // number, both at consignment level and on any house consignment.
            if (!String.IsNullOrEmpty(f.SPZ))
                query = query.Where(x => x.Consignment_DepartureTransportMeans_identificationNumber.Contains(f.SPZ) || x.Consignment_HouseConsignment.Any(y => y.DepartureTransportMeans_identificationNumber.Contains(f.SPZ)));

            if (!String.IsNullOrEmpty(f.ZbozovyKod))
            {
                string hs = f.ZbozovyKod;
                string cn = "";
                if (hs.Length > 6)
                {
                    // Math.Min keeps the substring in bounds for a seven-character code. For
                    // example, "8471301" gives cn "1".
                    cn = hs.Substring(6, Math.Min(2, hs.Length - 6));
                    hs = hs.Substring(0, 6);
                }
                // The goods code splits after six characters: the first six are matched as the HS
                // subheading prefix and the next two as the CN code prefix. For example, "84713000"
                // gives hs "847130" and cn "00". Both conditions are tested within one Any, so
                // the HS match and the CN match must come from the same item. A code of six
                // characters or fewer leaves cn empty, which skips the CN condition.
                query = query.Where(x => x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.StartsWith(hs) && (cn == "" || z.Commodity_CommodityCode_combinedNomenclatureCode.StartsWith(cn)))));
            }

            // Transport document references are searched at consignment and house consignment
            // level only. The previous and supporting document filters below also reach item
            // level.
            if (!String.IsNullOrEmpty(f.TransportDocument))
                query = query.Where(x => x.Consignment_TransportDocument.Any(y => y.referenceNumber.Contains(f.TransportDocument)) || x.Consignment_HouseConsignment.Any(y => y.TransportDocument.Any(z => z.referenceNumber.Contains(f.TransportDocument))));

            if (!String.IsNullOrEmpty(f.PreviousDocument))
                query = query.Where(x => x.Consignment_PreviousDocument.Any(y => y.referenceNumber.Contains(f.PreviousDocument)) || x.Consignment_HouseConsignment.Any(y => y.PreviousDocument.Any(z => z.referenceNumber.Contains(f.PreviousDocument))) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.PreviousDocument.Any(d => d.referenceNumber.Contains(f.PreviousDocument)))));

            if (!String.IsNullOrEmpty(f.SupportingDocument))
                query = query.Where(x => x.Consignment_SupportingDocument.Any(y => y.referenceNumber.Contains(f.SupportingDocument)) || x.Consignment_HouseConsignment.Any(y => y.SupportingDocument.Any(z => z.referenceNumber.Contains(f.SupportingDocument))) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.SupportingDocument.Any(d => d.referenceNumber.Contains(f.SupportingDocument)))));

            // Container numbers are searched only in consignment-level transport equipment.
            if (!String.IsNullOrEmpty(f.CisloKontejneru))
                query = query.Where(x => x.Consignment_TransportEquipment.Any(y => y.containerIdentificationNumber.Contains(f.CisloKontejneru)));

            if (!String.IsNullOrEmpty(f.Authorisation))
                query = query.Where(x => x.Authorisation_referenceNumber.Contains(f.Authorisation));

            // The UCR reference is matched at consignment, house consignment and consignment item
            // level.
            if (!String.IsNullOrEmpty(f.CisloZasilky))
                query = query.Where(x => x.Consignment_referenceNumberUCR.Contains(f.CisloZasilky) || x.Consignment_HouseConsignment.Any(y => y.referenceNumberUCR.Contains(f.CisloZasilky)) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.referenceNumberUCR.Contains(f.CisloZasilky))));

            // The four party filters share one pattern: the consignment-level party or any house
            // consignment's party may match.
            if (!String.IsNullOrEmpty(f.Consignor_name))
                query = query.Where(x => x.Consignment_Consignor_name.Contains(f.Consignor_name) || x.Consignment_HouseConsignment.Any(y => y.Consignor_name.Contains(f.Consignor_name)));

            if (!String.IsNullOrEmpty(f.Consignor_in))
                query = query.Where(x => x.Consignment_Consignor_identificationNumber.Contains(f.Consignor_in) || x.Consignment_HouseConsignment.Any(y => y.Consignor_identificationNumber.Contains(f.Consignor_in)));

            if (!String.IsNullOrEmpty(f.Consignee_name))
                query = query.Where(x => x.Consignment_Consignee_name.Contains(f.Consignee_name) || x.Consignment_HouseConsignment.Any(y => y.Consignee_name.Contains(f.Consignee_name)));

            if (!String.IsNullOrEmpty(f.Consignee_in))
                query = query.Where(x => x.Consignment_Consignee_identificationNumber.Contains(f.Consignee_in) || x.Consignment_HouseConsignment.Any(y => y.Consignee_identificationNumber.Contains(f.Consignee_in)));

            // QueryDate is called once for the test and again inside the expression. The lower
            // bound is inclusive.
            if (QueryDate(f.ÚpravaMladšíNež) != null)
                query = query.Where(x => x.Metadata_NaposledyUpraveno >= (DateTime)QueryDate(f.ÚpravaMladšíNež));

            // The upper bound adds a day and compares with <. If QueryDate yields midnight of a
            // day, every time during that day still passes.
            if (QueryDate(f.ÚpravaStaršíNež) != null)
                query = query.Where(x => x.Metadata_NaposledyUpraveno < ((DateTime)QueryDate(f.ÚpravaStaršíNež)).AddDays(1));


            // Creation time uses the same inclusive lower bound as the modification filters.
            if (QueryDate(f.VytvořeníMladšíNež) != null)
                query = query.Where(x => x.Metadata_Vytvoreno >= (DateTime)QueryDate(f.VytvořeníMladšíNež));

            // Like the modification upper bound, the whole named day is kept.
            if (QueryDate(f.VytvořeníStaršíNež) != null)
                query = query.Where(x => x.Metadata_Vytvoreno < ((DateTime)QueryDate(f.VytvořeníStaršíNež)).AddDays(1));

            // Nothing has run against the database yet. Each added Where narrows the same query.
            return query;
        }
    }
}
