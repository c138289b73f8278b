/*
 * Builds the query behind the DDovozZNH grid from the current user's saved filter and permission
 * flags, without running it. It starts from the DDovozZNH set of the context that SetNewDbContext
 * provides for the dcGridDDovozZNH field. Each filter that is set adds its own Where, so all
 * active conditions combine with AND. Empty filter strings and dates for which QueryDate has no
 * value add nothing. The caller decides how to page, sort or enumerate the result.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        #region DDovozZNH

        private static IQueryable<Models.DDovozZNH.DDovozZNH> GetQSDDovozZNH(Uživatel user, List<int> selectedId = null)
        {
            var filter = user.Nastavení.Filtr;
            var queryable = SetNewDbContext(ref dcGridDDovozZNH).DDovozZNH as IQueryable<Models.DDovozZNH.DDovozZNH>;

            // A null list means no restriction by ID, while an empty list matches no rows, because
            // Contains is false for every ID.
            if (selectedId != null)
            {
                queryable = queryable.Where(x => selectedId.Contains(x.ID));
            }

            // Unless the filter asks for deleted records, only rows marked active are kept.
            if (!filter.ShowDelted)
            {
                queryable = queryable.Where(x => (bool)x.Metadata_Aktivni);
            }

            // The company-wide permission skips the ownership check entirely. Without it, the
            // workplace permission limits rows to the user's workplace, and otherwise only rows
            // the user owns remain.
            if ((user.Oprávnění & Oprávnění.ProhlíženíDovozVRámciCeléFirmy) == 0)
            {
                if ((user.Oprávnění & Oprávnění.ProhlíženíDovozVRámciPracoviště) == 0)
                {
                    queryable = queryable.Where(x => x.Metadata_VlastnikId == user.Id);
                }
                else
                {
                    queryable = queryable.Where(x => x.Metadata_VlastnikPracoviste == user.Pracoviště);
                }
            }

            if (!String.IsNullOrEmpty(filter.ZbozovyKod))
            {
                var q = filter.ZbozovyKod;
                var cnc = "";
                var tc = "";
                // The code is split by position into subheading (characters 0–5), nomenclature
                // (6–7) and taric (8–9), and anything past ten characters is ignored. For example,
                // "0102030405" gives q "010203", cnc "04" and tc "05", while "010203040" gives tc
                // "0".
                if (q.Length > 8)
                {
                    tc = q.Substring(8, Math.Min(2, q.Length - 8));
                    cnc = q.Substring(6, 2);
                    q = q.Substring(0, 6);
                }
                // After the first branch q is six characters long, so this branch runs only for
                // inputs of seven or eight characters. For example, "0102030" gives cnc "0".
                if (q.Length > 6)
                {
                    cnc = q.Substring(6, Math.Min(2, q.Length - 6));
                    q = q.Substring(0, 6);
                }
                // All parts are matched within one Any, so subheading, nomenclature and taric
                // code must come from the same item of the declaration.
                queryable = queryable.Where(dznh => dznh.GoodsShipment_GoodsShipmentItem.Any(gsi => gsi.Commodity_CommodityCode_harmonizedSystemSubheadingCode.StartsWith(q)
                && (cnc == "" || gsi.Commodity_CommodityCode_combinedNomenclatureCode.StartsWith(cnc))
                && (tc == "" || gsi.Commodity_CommodityCode_taricCode.StartsWith(tc)))
                );
            }

            // Unlike the text filters below, this one needs an exact match with an additional
            // procedure code on any item.
            if (!String.IsNullOrEmpty(filter.RezimG23))
            {
                queryable = queryable.Where(dznh => dznh.GoodsShipment_GoodsShipmentItem.Any(gsi => gsi.Procedure_AdditionalProcedure.Any(ap => ap.additionalProcedure == filter.RezimG23)));
            }

            // Reference filters here and below match part of the reference number, found either on
            // the header-level documents or on the documents of any item.
            if (!String.IsNullOrEmpty(filter.TransportDocument))
            {
                queryable = queryable.Where(dznh => dznh.GoodsShipment_Consignment_TransportDocument.Any(td => td.referenceNumber.Contains(filter.TransportDocument))
                                                      || dznh.GoodsShipment_GoodsShipmentItem.Any(gsi => gsi.TransportDocument.Any(td => td.referenceNumber.Contains(filter.TransportDocument))));
            }

            if (!String.IsNullOrEmpty(filter.PreviousDocument))
            {
                queryable = queryable.Where(dznh => dznh.GoodsShipment_PreviousDocument.Any(td => td.referenceNumber.Contains(filter.PreviousDocument))
                                                      || dznh.GoodsShipment_GoodsShipmentItem.Any(gsi => gsi.PreviousDocument.Any(pd => pd.referenceNumber.Contains(filter.PreviousDocument))));
            }
            
            if (!String.IsNullOrEmpty(filter.SupportingDocument))
            {
                queryable = queryable.Where(dznh => dznh.GoodsShipment_SupportingDocument.Any(td => td.referenceNumber.Contains(filter.SupportingDocument))
                                                      || dznh.GoodsShipment_GoodsShipmentItem.Any(gsi => gsi.SupportingDocument.Any(sd => sd.referenceNumber.Contains(filter.SupportingDocument))));
            }

            if (!String.IsNullOrEmpty(filter.CisloKontejneru))
            {
                queryable = queryable.Where(dznh => dznh.GoodsShipment_Consignment_TransportEquipment.Any(te=>te.containerIdentificationNumber.Contains(filter.CisloKontejneru)));
            }

            if (!String.IsNullOrEmpty(filter.CisloZasilky))
            {
                queryable = queryable.Where(dznh => dznh.GoodsShipment_Consignment_referenceNumberUCR.Contains(filter.CisloZasilky));
            }

            // Consignor filters search the exporter fields at both header and item level.
            // Consignee filters further down check only the header importer fields.
            if (!String.IsNullOrEmpty(filter.Consignor_name))
            {
                queryable = queryable.Where(dznh => dznh.GoodsShipment_Exporter_name.Contains(filter.Consignor_name) || dznh.GoodsShipment_GoodsShipmentItem.Any(gsi => gsi.Exporter_name.Contains(filter.Consignor_name)));
            }

            if (!String.IsNullOrEmpty(filter.Consignor_in))
            {
                queryable = queryable.Where(dznh => dznh.GoodsShipment_Exporter_identificationNumber.Contains(filter.Consignor_in) || dznh.GoodsShipment_GoodsShipmentItem.Any(gsi => gsi.Exporter_identificationNumber.Contains(filter.Consignor_in)));
            }

            if (!String.IsNullOrEmpty(filter.Consignee_name))
            {
                queryable = queryable.Where(dznh => dznh.Importer_name.Contains(filter.Consignee_name));
            }

            if (!String.IsNullOrEmpty(filter.Consignee_in))
            {
                queryable = queryable.Where(dznh => dznh.Importer_identificationNumber.Contains(filter.Consignee_in));
            }

            // The lower date bounds are inclusive.
            if (QueryDate(filter.ÚpravaMladšíNež).HasValue)
            {
                queryable = queryable.Where(x => x.Metadata_NaposledyUpraveno >= QueryDate(filter.ÚpravaMladšíNež));
            }

            if (QueryDate(filter.ÚpravaStaršíNež).HasValue)
            {
                // The upper bound is moved one day later and compared with less-than. A bound of
                // 10 March at midnight therefore still admits every time on 10 March.
                queryable = queryable.Where(x => x.Metadata_NaposledyUpraveno < QueryDate(filter.ÚpravaStaršíNež).Value.AddDays(1));
            }

            if (QueryDate(filter.VytvořeníMladšíNež).HasValue)
            {
                queryable = queryable.Where(x => x.Metadata_Vytvoreno >= QueryDate(filter.VytvořeníMladšíNež));
            }

            if (QueryDate(filter.VytvořeníStaršíNež).HasValue)
            {
                queryable = queryable.Where(x => x.Metadata_Vytvoreno < QueryDate(filter.VytvořeníStaršíNež).Value.AddDays(1));
            }

            // The query is still unexecuted here, and later Where calls by the caller are added to
            // the same SQL.
            return queryable;
        }

        #endregion

    }
}
