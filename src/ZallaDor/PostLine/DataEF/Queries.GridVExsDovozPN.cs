/*
 * Builds filtered Entity Framework queries for two grids, VExs and DovozPN, from the user's saved
 * filter and permissions. Each method starts from the entity set of the context returned by
 * SetNewDbContext for its own grid field, then chains Where clauses. All active conditions
 * therefore combine with AND, and nothing runs against the database until the caller enumerates
 * the result. Both methods apply the same selected-ID, deleted-row, ownership and date rules. Only
 * VExs also filters on goods code, document numbers, container, consignment number and party names
 * or identifiers.
 */
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VExs;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ZallaDor.PostLine.DataEF
{    
    public static partial class Queries
    {        
        #region VExs
                
        /// <summary>
        /// Returns an unexecuted VExs query. When selectedId is given and not empty, the query is
        /// limited to those IDs.
        /// </summary>
        static IQueryable<VExs> GetQSVExs(Uživatel u, List<int> selectedId = null)
        {
            var f = u.Nastavení.Filtr;
            // The context comes from SetNewDbContext with dcGridVExs passed by reference, while
            // DovozPN uses its own field.
            var qs = SetNewDbContext(ref dcGridVExs).VExs.AsQueryable();
            // A null or empty list applies no ID restriction, so every row stays subject to the
            // remaining filters.
            if (selectedId != null && selectedId.Count > 0)
            {
                qs = qs.Where(x => selectedId.Contains(x.ID));
            }

            // Unless the filter asks to show deleted rows, only rows whose Metadata_Aktivni is
            // true are kept.
            if (!f.ShowDelted)
                qs = qs.Where(x => (bool)x.Metadata_Aktivni);

            // Users with LzeMěnitBezOhledu see rows of every owner. Otherwise, LzeMěnitPracovištní
            // limits them to their workplace, and everyone else sees only rows they own.
            if (!u.Oprávnění.HasFlag(Oprávnění.LzeMěnitBezOhledu))
            {
                if (!u.Oprávnění.HasFlag(Oprávnění.LzeMěnitPracovištní))
                {
                    qs = qs.Where(x => x.Metadata_VlastnikId == u.Id);
                }
                else
                {
                    qs = qs.Where(x => x.Metadata_VlastnikPracoviste == u.Pracoviště);
                }
            }
            
            if(!string.IsNullOrEmpty(f.ZbozovyKod))
            {
                string hs = f.ZbozovyKod;
                string cno = "";
                // A code longer than six characters is split into the six-character HS subheading
                // and the next two as the combined nomenclature part, e.g. "84713000" gives hs
                // "847130" and cno "00".
                if(hs.Length > 6)
                {
                    // Math.Min handles a seven-character code: "8471300" gives cno "0", so only
                    // the first CN digit is tested. Any characters after the eighth are ignored.
                    cno = hs.Substring(6, Math.Min(2, hs.Length - 6));
                    hs = hs.Substring(0, 6);
                }

                // The HS prefix and the CN suffix must both match on the same item. An empty cno
                // skips the second test.
                qs = qs.Where(x => x.Consignment_ConsignmentItem.Any(y=> y.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.StartsWith(hs)
                && (cno == "" || y.Commodity_CommodityCode_combinedNomenclatureCode.StartsWith(cno))));
            }

            // TransportDocument
            if (!string.IsNullOrEmpty(f.TransportDocument))
            {
                // This is a substring match, so typing part of a reference number still finds the
                // document.
                qs = qs.Where(x => x.Consignment_TransportDocument.Any(y => y.referenceNumber.Contains(f.TransportDocument)));
            }
            // PreviousDocument
            if (!string.IsNullOrEmpty(f.PreviousDocument))
            {
                // A record matches if the text appears on a consignment-level previous document or
                // on any item's previous document.
                qs = qs.Where(x => x.Consignment_PreviousDocument.Any(y => y.referenceNumber.Contains(f.PreviousDocument)) ||
                x.Consignment_ConsignmentItem.Any(z=> z.PreviousDocument.Any(d=> d.referenceNumber.Contains(f.PreviousDocument))));
            }
            // SupportingDocument
            if (!string.IsNullOrEmpty(f.SupportingDocument))
            {
                qs = qs.Where(x => x.Consignment_SupportingDocument.Any(y => y.referenceNumber.Contains(f.SupportingDocument)) ||
                x.Consignment_ConsignmentItem.Any(z => z.SupportingDocument.Any(d => d.referenceNumber.Contains(f.SupportingDocument))));
            }            

            // CisloKontejneru
            if (!string.IsNullOrEmpty(f.CisloKontejneru))
            {                
                // A record matches when any of its transport equipment has a container number
                // containing the entered text.
                qs = qs.Where(x => x.Consignment_TransportEquipment.Any(y => y.containerIdentificationNumber.Contains(f.CisloKontejneru)));
            }
            // CisloZasilky
            if (!string.IsNullOrEmpty(f.CisloZasilky))
            {
                // The entered text is matched against referenceNumberUCR on the consignment or on
                // any of its items.
                qs = qs.Where(x => x.Consignment_referenceNumberUCR.Contains(f.CisloZasilky) || x.Consignment_ConsignmentItem.Any(z=>z.referenceNumberUCR.Contains(f.CisloZasilky)));
            }
            //Consignor_name
            if (!string.IsNullOrEmpty(f.Consignor_name))
            {
                // This party filter and the ones below check both the consignment-level party and
                // each item's own party, so a name recorded only on an item still matches.
                qs = qs.Where(x => x.Consignment_Consignor_name.Contains(f.Consignor_name)||x.Consignment_ConsignmentItem.Any(z => z.Consignor_name.Contains(f.Consignor_name)));
            }
            //Consignor_in
            if (!string.IsNullOrEmpty(f.Consignor_in))
            {
                qs = qs.Where(x => x.Consignment_Consignor_identificationNumber.Contains(f.Consignor_in) || x.Consignment_ConsignmentItem.Any(z=>z.Consignor_identificationNumber.Contains(f.Consignor_in)));
            }
            //Consignee_name
            if (!string.IsNullOrEmpty(f.Consignee_name))
            {
                qs = qs.Where(x => x.Consignment_Consignee_name.Contains(f.Consignee_name) || x.Consignment_ConsignmentItem.Any(z => z.Consignee_name.Contains(f.Consignee_name)));
            }
            //Consignee_in
            if (!string.IsNullOrEmpty(f.Consignee_in))
            {
                qs = qs.Where(x => x.Consignment_Consignee_identificationNumber.Contains(f.Consignee_in) || x.Consignment_ConsignmentItem.Any(z => z.Consignee_identificationNumber.Contains(f.Consignee_in)));
            }
            // Date
            if (QueryDate(f.ÚpravaMladšíNež).HasValue)
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno >= QueryDate(f.ÚpravaMladšíNež));
            // The upper bound is the day after the entered value, exclusive. If QueryDate yields a
            // midnight date, records from anywhere on that day are included.
            if (QueryDate(f.ÚpravaStaršíNež).HasValue)
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno < QueryDate(f.ÚpravaStaršíNež).Value.AddDays(1));                        
            if (QueryDate(f.VytvořeníMladšíNež).HasValue)
                qs = qs.Where(x => x.Metadata_Vytvoreno >= QueryDate(f.VytvořeníMladšíNež));
            if (QueryDate(f.VytvořeníStaršíNež).HasValue)
                qs = qs.Where(x => x.Metadata_Vytvoreno < QueryDate(f.VytvořeníStaršíNež).Value.AddDays(1));            
            
            // The query is returned unexecuted, so the caller decides when it runs.
            return qs;
        }
        #endregion
        #region DovozPN    
        
        /// <summary>
        /// Works like GetQSVExs but for DovozPN rows. Only the ID, deleted-row, ownership and date
        /// filters apply, and the other filter fields are ignored.
        /// </summary>
        static IQueryable<DovozPN> GetQSDovozPN(Uživatel u, List<int> selectedId = null)
        {
            var f = u.Nastavení.Filtr;
            // Uses dcGridDovozPN, a separate field from the one the VExs grid uses.
            var qs = SetNewDbContext(ref dcGridDovozPN).DovozPN.AsQueryable();
            
            if (selectedId != null && selectedId.Count > 0)
            {
                qs = qs.Where(x => selectedId.Contains(x.ID));
            }

            if (!f.ShowDelted)
                qs = qs.Where(x => (bool)x.Metadata_Aktivni);

            if (!u.Oprávnění.HasFlag(Oprávnění.LzeMěnitBezOhledu))
            {
                if (!u.Oprávnění.HasFlag(Oprávnění.LzeMěnitPracovištní))
                {
                    qs = qs.Where(x => x.Metadata_VlastnikId == u.Id);
                }
                else
                {
                    qs = qs.Where(x => x.Metadata_VlastnikPracoviste == u.Pracoviště);
                }
            }

            // Date
            if (QueryDate(f.ÚpravaMladšíNež).HasValue)
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno >= QueryDate(f.ÚpravaMladšíNež));
            // Uses the same one-day extension as VExs, so the whole end day is counted.
            if (QueryDate(f.ÚpravaStaršíNež).HasValue)
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno < QueryDate(f.ÚpravaStaršíNež).Value.AddDays(1));                        
            if (QueryDate(f.VytvořeníMladšíNež).HasValue)
                qs = qs.Where(x => x.Metadata_Vytvoreno >= QueryDate(f.VytvořeníMladšíNež));
            if (QueryDate(f.VytvořeníStaršíNež).HasValue)
                qs = qs.Where(x => x.Metadata_Vytvoreno < QueryDate(f.VytvořeníStaršíNež).Value.AddDays(1));            

            return qs;
        }
        #endregion
    }
}
