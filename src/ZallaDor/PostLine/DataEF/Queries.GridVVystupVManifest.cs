/*
 * Builds filtered Entity Framework queries for two grids, one over VVystup records and one over
 * VManifest records, driven by a user's saved filter and permission flags. Each method gets a
 * context from SetNewDbContext through its own static field and can narrow to a list of selected
 * IDs. It then hides inactive rows unless deleted ones are requested, and limits rows by owner or
 * workplace unless the user has the management flag. Every non-empty filter value adds one more
 * Where clause, so all filters combine with AND. The returned query runs only when the caller
 * enumerates it.
 */
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        /// <summary>
        /// A goods, document or party filter matches when either the consignment-level field or any
        /// goods item's field matches.
        /// </summary>
        static IQueryable<VVystup> GetQSVVystup(ZallaDor.Ncts.Klient.Uživatel u, List<int> selectedId = null)
        {

            var f = u.Nastavení.Filtr;

            // dcGridVVystup is passed by reference, so SetNewDbContext can replace the context
            // held in that static field. The query built here belongs to the context it returns.
            IQueryable<VVystup> qs = SetNewDbContext(ref dcGridVVystup).VVystup;
            // An empty list is treated like null and adds no ID filter, rather than returning no
            // rows.
            if (selectedId != null && selectedId.Count > 0)
            {
                qs = qs.Where(x => selectedId.Contains(x.ID));
            }
            if (!f.ShowDelted)
                qs = qs.Where(x => x.Metadata_Aktivni == true);
            // The else belongs to the inner if. ManagmentNcts skips owner filtering entirely.
            // Without it, the workplace flag shows every record whose owner workplace equals
            // u.Pracoviště. With neither flag, only records owned by u.Id remain.
            if ((u.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ManagmentNcts) == 0)
                if ((u.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ManagmentNctsVšeVeFiremSStejnýmKódemPracoviště) == 0)
                    qs = qs.Where(x => x.Metadata_VlastnikId == u.Id);
                else
                    qs = qs.Where(x => x.Metadata_VlastnikPracoviste == u.Pracoviště);
            if (!String.IsNullOrEmpty(f.RezimG23))
            {
                // This is an exact match on the procedure, unlike most text filters below, which
                // use Contains for substring matching.
                qs = qs.Where(x => x.GoodsShipment_GoodsItem.Any(y => y.Procedure_requestedProcedure == f.RezimG23));
            }
            if (!String.IsNullOrEmpty(f.PredchoziRezim))
            {
                qs = qs.Where(x => x.GoodsShipment_GoodsItem.Any(y => y.Procedure_previousProcedure == f.PredchoziRezim));
            }
            if (!String.IsNullOrEmpty(f.SPZ))
            {
                // The plate text may appear anywhere in the active border transport number or in
                // any departure transport means number.
                qs = qs.Where(x => x.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Contains(f.SPZ)
                || x.GoodsShipment_Consignment_DepartureTransportMeans.Any(y => y.identificationNumber.Contains(f.SPZ)));
            }

            // The code is split at six characters: the first six must match the start of the HS
            // subheading code on some item, and the next two must match the start of the combined
            // nomenclature code of the same item. For "84713000" that gives "847130" and "00".
            if (!String.IsNullOrEmpty(f.ZbozovyKod))
            {
                var s1 = f.ZbozovyKod;
                var s2 = "";
                // Worked cases: "8471" stays whole and s2 stays empty, so only the subheading
                // prefix is tested. "8471300" gives s1 "847130" and s2 "0". "847130001" gives s2
                // "00", because Math.Min caps it at two characters and drops the ninth.
                if (s1.Length > 6)
                {
                    s2 = s1.Substring(6, Math.Min(2, s1.Length - 6));
                    s1 = s1.Substring(0, 6);
                }
                // Both prefix tests sit inside one Any, so they must hold for the same goods item.
                // An empty s2 skips the second test.
                qs = qs.Where(x => x.GoodsShipment_GoodsItem.Any(y => y.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.StartsWith(s1)
                && (s2 == "" || y.Commodity_CommodityCode_combinedNomenclatureCode.StartsWith(s2))));
            }

            if (!String.IsNullOrEmpty(f.TransportDocument))
            {
                // Header-level and item-level transport documents are both searched. The same
                // pattern applies to the previous and supporting document filters below.
                qs = qs.Where(x => x.GoodsShipment_Consignment_TransportDocument.Any(y => y.referenceNumber.Contains(f.TransportDocument))
                    || x.GoodsShipment_GoodsItem.Any(z => z.TransportDocument.Any(d => d.referenceNumber.Contains(f.TransportDocument))));
            }
            if (!String.IsNullOrEmpty(f.PreviousDocument))
            {
                qs = qs.Where(x => x.GoodsShipment_PreviousDocument.Any(y => y.referenceNumber.Contains(f.PreviousDocument))
                    || x.GoodsShipment_GoodsItem.Any(z => z.PreviousDocument.Any(d => d.referenceNumber.Contains(f.PreviousDocument))));
            }
            if (!String.IsNullOrEmpty(f.SupportingDocument))
            {
                qs = qs.Where(x => x.GoodsShipment_SupportingDocument.Any(y => y.referenceNumber.Contains(f.SupportingDocument))
                    || x.GoodsShipment_GoodsItem.Any(z => z.SupportingDocument.Any(d => d.referenceNumber.Contains(f.SupportingDocument))));
            }
            if (!String.IsNullOrEmpty(f.CisloKontejneru))
            {
                qs = qs.Where(x => x.GoodsShipment_Consignment_TransportEquipment.Any(y => y.containerIdentificationNumber.Contains(f.CisloKontejneru)));
            }
            if (!String.IsNullOrEmpty(f.Authorisation))
            {
                qs = qs.Where(x => x.Authorisation.Any(y => y.referenceNumber.Contains(f.Authorisation)));
            }
            if (!String.IsNullOrEmpty(f.CisloZasilky))
            {
                // The UCR number is matched as a substring on the consignment or on any goods
                // item.
                qs = qs.Where(x => x.GoodsShipment_Consignment_referenceNumberUCR.Contains(f.CisloZasilky)
                || x.GoodsShipment_GoodsItem.Any(z => z.referenceNumberUCR.Contains(f.CisloZasilky)));
            }
            if (!String.IsNullOrEmpty(f.Consignor_name))
            {
                qs = qs.Where(x => x.GoodsShipment_Consignment_Consignor_name.Contains(f.Consignor_name)
                    || x.GoodsShipment_GoodsItem.Any(z => z.Consignor_name.Contains(f.Consignor_name)));
            }
            if (!String.IsNullOrEmpty(f.Consignor_in))
            {
                qs = qs.Where(x => x.GoodsShipment_Consignment_Consignor_identificationNumber.Contains(f.Consignor_in)
                || x.GoodsShipment_GoodsItem.Any(z => z.Consignor_identificationNumber.Contains(f.Consignor_in)));
            }
            if (!String.IsNullOrEmpty(f.Consignee_name))
            {

                qs = qs.Where(x => x.GoodsShipment_Consignment_Consignee_name.Contains(f.Consignee_name)
                || x.GoodsShipment_GoodsItem.Any(z => z.Consignee_name.Contains(f.Consignee_name)));
            }
            if (!String.IsNullOrEmpty(f.Consignee_in))
            {
                qs = qs.Where(x => x.GoodsShipment_Consignment_Consignee_identificationNumber.Contains(f.Consignee_in)
                || x.GoodsShipment_GoodsItem.Any(z => z.Consignee_identificationNumber.Contains(f.Consignee_in)));
            }
            // QueryDate turns each filter value into a nullable date, and a null result leaves
            // that bound off. The "younger than" bounds are inclusive, using >= on the date.
            if (QueryDate(f.ÚpravaMladšíNež) != null)
            {
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno >= QueryDate(f.ÚpravaMladšíNež));
            }
            if (QueryDate(f.ÚpravaStaršíNež) != null)
            {
                // The "older than" bound adds one day and uses <, so the whole named day is
                // included. If QueryDate gives 5 March at midnight, rows up to just before
                // midnight on 6 March pass.
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno < QueryDate(f.ÚpravaStaršíNež).Value.AddDays(1));
            }
            if (QueryDate(f.VytvořeníMladšíNež) != null)
            {
                qs = qs.Where(x => x.Metadata_Vytvoreno >= QueryDate(f.VytvořeníMladšíNež));
            }
            if (QueryDate(f.VytvořeníStaršíNež) != null)
            {
                qs = qs.Where(x => x.Metadata_Vytvoreno < QueryDate(f.VytvořeníStaršíNež).Value.AddDays(1));
            }
            return qs;
        }

        /// <summary>
        /// Follows the same steps as GetQSVVystup, but uses its own static context field
        /// dcGridVManifest. It has no procedure, previous or supporting document, container,
        /// authorisation or UCR filters. Document and party filters look only at ManifestItem
        /// entries.
        /// </summary>
        static IQueryable<VManifest> GetQSVManifest(ZallaDor.Ncts.Klient.Uživatel u, List<int> selectedId = null)
        {

            var f = u.Nastavení.Filtr;

            IQueryable<VManifest> qs = SetNewDbContext(ref dcGridVManifest).VManifest;
            if (selectedId != null && selectedId.Count > 0)
            {
                qs = qs.Where(x => selectedId.Contains(x.ID));
            }
            // The deleted-row and ownership rules match the VVystup query, including the nested
            // else that belongs to the inner permission check.
            if (!f.ShowDelted)
                qs = qs.Where(x => x.Metadata_Aktivni == true);
            if ((u.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ManagmentNcts) == 0)
                if ((u.Oprávnění & ZallaDor.Ncts.Klient.Oprávnění.ManagmentNctsVšeVeFiremSStejnýmKódemPracoviště) == 0)
                    qs = qs.Where(x => x.Metadata_VlastnikId == u.Id);
                else
                    qs = qs.Where(x => x.Metadata_VlastnikPracoviste == u.Pracoviště);
            if (!String.IsNullOrEmpty(f.SPZ))
            {
                // Only the active border transport number is searched; departure transport means
                // are not part of this query.
                qs = qs.Where(x => x.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Contains(f.SPZ));
            }

            if (!String.IsNullOrEmpty(f.ZbozovyKod))
            {
                var s1 = f.ZbozovyKod;
                // Only the first six characters are used, and no combined nomenclature part is
                // tested. "84713000" matches any item whose subheading starts with "847130".
                if (s1.Length > 6)
                {
                    s1 = s1.Substring(0, 6);
                }
                qs = qs.Where(x => x.ManifestItem.Any(y => y.TransportDocumentData_harmonizedSystemSubHeadingCode.StartsWith(s1)));
            }

            if (!String.IsNullOrEmpty(f.TransportDocument))
            {
                // The transport document text is matched as a substring of any item's transport
                // document reference.
                qs = qs.Where(x => x.ManifestItem.Any(z => z.TransportDocumentData_transportDocumentReference.Contains(f.TransportDocument)));
            }

            if (!String.IsNullOrEmpty(f.Consignor_name))
            {
                qs = qs.Where(x => x.ManifestItem.Any(z => z.TransportDocumentData_Consignor_name.Contains(f.Consignor_name)));
            }
            if (!String.IsNullOrEmpty(f.Consignor_in))
            {

                qs = qs.Where(x => x.ManifestItem.Any(z => z.TransportDocumentData_Consignor_identificationNumber.Contains(f.Consignor_in)));
            }
            if (!String.IsNullOrEmpty(f.Consignee_name))
            {

                qs = qs.Where(x => x.ManifestItem.Any(z => z.TransportDocumentData_Consignee_name.Contains(f.Consignee_name)));
            }
            if (!String.IsNullOrEmpty(f.Consignee_in))
            {

                qs = qs.Where(x => x.ManifestItem.Any(z => z.TransportDocumentData_Consignee_identificationNumber.Contains(f.Consignee_in)));
            }
            // The date bounds behave as in GetQSVVystup: "younger than" is inclusive, and "older
            // than" covers the whole named day through the added day and a strict comparison.
            if (QueryDate(f.ÚpravaMladšíNež) != null)
            {
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno >= QueryDate(f.ÚpravaMladšíNež));
            }
            if (QueryDate(f.ÚpravaStaršíNež) != null)
            {
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno < QueryDate(f.ÚpravaStaršíNež).Value.AddDays(1));
            }
            if (QueryDate(f.VytvořeníMladšíNež) != null)
            {
                qs = qs.Where(x => x.Metadata_Vytvoreno >= QueryDate(f.VytvořeníMladšíNež));
            }
            if (QueryDate(f.VytvořeníStaršíNež) != null)
            {
                qs = qs.Where(x => x.Metadata_Vytvoreno < QueryDate(f.VytvořeníStaršíNež).Value.AddDays(1));
            }
            return qs;
        }
    }
}
