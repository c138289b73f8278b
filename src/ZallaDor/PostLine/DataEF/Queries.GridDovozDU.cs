/*
 * Builds the filtered query behind the import declaration grid. It starts from the DovozDU set and
 * chains one Where per active condition, so all conditions must hold together. The conditions come
 * from the user's saved filter settings and permission flags. Text fields are matched as
 * substrings, usually on both the consignment and its house-level consignments. The query is
 * returned unexecuted.
 */
using ZallaDor.Ncts.Klient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Models.Filtr;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Uživatel = ZallaDor.Ncts.Klient.Uživatel;

namespace ZallaDor.PostLine.DataEF {
    public static partial class Queries {
        /// <summary>
        /// Returns a deferred query: nothing is read here, and callers can still add sorting,
        /// paging or projection before it runs.
        /// </summary>
        private static IQueryable<DovozDU> GetQSDovozDU(Uživatel user, List<int> selectedId = null) {
            var f = user.Nastavení.Filtr;
            // The query is built on the context that SetNewDbContext returns for the dcGridDovozDU
            // field, which is passed by ref so the call can assign that field.
            IQueryable<DovozDU> qs = SetNewDbContext(ref dcGridDovozDU).DovozDU;
            // A null or empty selectedId list applies no ID restriction; otherwise only the listed
            // IDs can appear.
            if (selectedId != null && selectedId.Count > 0) {
                qs = qs.Where(x => selectedId.Contains(x.ID));
            }
            // Inactive records are left out unless the filter's ShowDelted flag is set.
            if (!f.ShowDelted) {
                qs = qs.Where(x => (bool)x.Metadata_Aktivni);
            }
            // Without ZobrazitVšechnyZáznamy the user is limited to their own records, or to their
            // workplace's records if they hold ZobrazitZáznamyNapříčObchodníky; holding
            // ZobrazitVšechnyZáznamy skips both limits.
            if (!user.Oprávnění.HasFlag(Oprávnění.ZobrazitVšechnyZáznamy)) {
                if (!user.Oprávnění.HasFlag(Oprávnění.ZobrazitZáznamyNapříčObchodníky)) {
                    qs = qs.Where(x => x.Metadata_VlastnikId == user.Id);
                }
                else
                {
                    qs = qs.Where(x => x.Metadata_VlastnikPracoviste == user.Pracoviště);
                }
            }
            // A record matches if any of its arrival transport means has an identification number
            // containing the SPZ text.
            if (!string.IsNullOrEmpty(f.SPZ)) {
                qs = qs.Where(x => x.consignment_arrivalTransportMeans.Any(z => z.identificationNumber.Contains(f.SPZ)));
            }
            if (!string.IsNullOrEmpty(f.ZbozovyKod)) {
                string hs1 = f.ZbozovyKod;
                string hs2 = "";
                // A goods code longer than six characters is split: the first six are matched
                // against the harmonized system subheading, the next two against the combined
                // nomenclature code. For example, "84713000" becomes "847130" and "00".
                if (hs1.Length > 6)
                {
                    // Math.Min keeps the substring within range for seven-character codes, so
                    // "8471300" gives "847130" and "0"; characters past the eighth are ignored.
                    hs2 = hs1.Substring(6, Math.Min(2, hs1.Length - 6));
                    hs1 = hs1.Substring(0, 6);
                }
                // Both code parts are tested within one Any, so they must match on the same
                // goods item.
                qs = qs.Where(x =>
                    x.consignment_consignmentHouseLevel.Any(y => y.goodsItem.Any(z => z.commodity_commodityCode_harmonizedSystemSubHeadingCode.StartsWith(hs1) &&
                    (
                        hs2 == "" || z.commodity_commodityCode_combinedNomenclatureCode.StartsWith(hs2)
                    )))
                );
            }
            if (!string.IsNullOrEmpty(f.TransportDocument)) {
                // Matches on the reference number of any house-level transport document or of the
                // master-level transport document.
                qs = qs.Where(x => x.consignment_consignmentHouseLevel.Any(y => y.transportDocumentHouseLevel_referenceNumber.Contains(f.TransportDocument)) || x.consignment_transportDocumentMasterLevel_referenceNumber.Contains(f.TransportDocument));
            }
            if (!string.IsNullOrEmpty(f.PreviousDocument)) {
                // The previous document may sit on the consignment, on a house-level consignment
                // or on a goods item within one, and a match at any of the three levels is enough.
                qs = qs.Where(x =>
                    x.consignment_previousDocument.Any(y => y.referenceNumber.Contains(f.PreviousDocument)) ||
                    x.consignment_consignmentHouseLevel.Any(y => y.previousDocument.Any(z => z.referenceNumber.Contains(f.PreviousDocument))) ||
                    x.consignment_consignmentHouseLevel.Any(y => y.goodsItem.Any(z => z.previousDocument.Any(d => d.referenceNumber.Contains(f.PreviousDocument))))
                );
            }
            if (!string.IsNullOrEmpty(f.SupportingDocument)) {
                // Supporting documents are searched at the same three levels as previous
                // documents.
                qs = qs.Where(x =>
                    x.consignment_supportingDocuments.Any(y => y.referenceNumber.Contains(f.SupportingDocument)) ||
                    x.consignment_consignmentHouseLevel.Any(y => y.supportingDocuments.Any(z => z.referenceNumber.Contains(f.SupportingDocument))) ||
                    x.consignment_consignmentHouseLevel.Any(y => y.goodsItem.Any(z => z.supportingDocuments.Any(d => d.referenceNumber.Contains(f.SupportingDocument))))
                    );
            }
            if (!string.IsNullOrEmpty(f.CisloKontejneru)) {
                // Matches when any transport equipment's container number contains the entered
                // text.
                qs = qs.Where(r => r.consignment_transportEquipment.Any(x => x.containerIdentificationNumber.Contains(f.CisloKontejneru)));
            }
            if (!string.IsNullOrEmpty(f.Authorisation)) {
                qs = qs.Where(r => r.consignment_locationOfGoods_authorisationNumber.Contains(f.Authorisation));
            }
            if (!string.IsNullOrEmpty(f.Consignor_name)) {
                // The consignor filters and the consignee filters below each accept a match on the
                // consignment party or on the party of any house-level consignment.
                qs = qs.Where(r => r.consignment_consignor_name.Contains(f.Consignor_name)
                    || r.consignment_consignmentHouseLevel.Any(y => y.consignor_name.Contains(f.Consignor_name))
                );
            }
            if (!string.IsNullOrEmpty(f.Consignor_in)) {
                qs = qs.Where(r => r.consignment_consignor_identificationNumber.Contains(f.Consignor_in)
                    || r.consignment_consignmentHouseLevel.Any(y => y.consignor_identificationNumber.Contains(f.Consignor_in))
                );
            }
            if (!string.IsNullOrEmpty(f.Consignee_name)) {
                qs = qs.Where(r => r.consignment_consignee_name.Contains(f.Consignee_name)
                    || r.consignment_consignmentHouseLevel.Any(y => y.consignee_name.Contains(f.Consignee_name))
                );
            }
            if (!string.IsNullOrEmpty(f.Consignee_in)) {
                qs = qs.Where(r => r.consignment_consignee_identificationNumber.Contains(f.Consignee_in)
                    || r.consignment_consignmentHouseLevel.Any(y => y.consignee_identificationNumber.Contains(f.Consignee_in))
                );
            }
            if (QueryDate(f.ÚpravaMladšíNež) != null) {
                // The lower bound is inclusive.
                qs = qs.Where(r => r.Metadata_NaposledyUpraveno >= (DateTime)QueryDate(f.ÚpravaMladšíNež));
            }
            if (QueryDate(f.ÚpravaStaršíNež) != null) {
                // The upper bound adds one day and uses strict less-than, so a limit value with no
                // time part takes in the whole of that day.
                qs = qs.Where(r => r.Metadata_NaposledyUpraveno < ((DateTime)QueryDate(f.ÚpravaStaršíNež)).AddDays(1));
            }
            if (QueryDate(f.VytvořeníMladšíNež) != null) {
                // Creation dates use the same inclusive lower bound and one-day-extended upper
                // bound as the edit dates above.
                qs = qs.Where(r => r.Metadata_Vytvoreno >= (DateTime)QueryDate(f.VytvořeníMladšíNež));
            }
            if (QueryDate(f.VytvořeníStaršíNež) != null) {
                qs = qs.Where(r => r.Metadata_Vytvoreno < ((DateTime)QueryDate(f.VytvořeníStaršíNež)).AddDays(1));
            }
            // All active filters have been chained here.
            return qs;
        }
    }
}
