/*
 * Builds the query behind the VVyvoz grid from the user's saved filter settings and permission
 * flags. It passes the shared dcGridVVyvoz field by reference to SetNewDbContext and starts from
 * the VVyvoz set of the context it yields. Each filter field that is set adds one more Where
 * clause, so all active conditions must hold together. The query is returned without being run, so
 * the caller decides when it reaches the database and can still add sorting or paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Klient;
using Common;


namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        public static IQueryable<VVyvoz> GetQSVVyvoz(Uživatel u, List<int> selectedId = null)
        {
            var f = u.Nastavení.Filtr;

            var q = SetNewDbContext(ref dcGridVVyvoz).VVyvoz as IQueryable<VVyvoz>;

            // A null or empty list means no restriction by ID, not an empty result; only a
            // non-empty list limits rows to those IDs.
            if (selectedId != null && selectedId.Count > 0)
            {
                q = q.Where(x => selectedId.Contains(x.ID));
            }

            // Unless the filter asks for deleted rows, only records whose Metadata_Aktivni is true
            // are kept.
            if (!f.ShowDelted)
            {
                q = q.Where(x => x.Metadata_Aktivni == true);
            }

                // Visibility follows the permission flags: with UkazatVse no owner filter is
                // added; otherwise UkazatVseNaPracovisti limits rows to the user's workplace; with
                // neither flag the user sees only records they own.
                if ((u.Oprávnění & Oprávnění.UkazatVse) == 0)
            {
                if ((u.Oprávnění & Oprávnění.UkazatVseNaPracovisti) == 0)
                {
                    q = q.Where(x => x.Metadata_VlastnikId == u.Id);
                }
                else
                {
                    q = q.Where(x => x.Metadata_VlastnikPracoviste == u.Pracoviště);
                }
            }

            if (!string.IsNullOrEmpty(f.RezimG23))
            {
                // The requested procedure matches if any goods item of the declaration carries it;
                // the next filter applies the same rule to the previous procedure.
                q = q.Where(x => x.GoodsShipment_GoodsItem.Any(y => y.Procedure_requestedProcedure == f.RezimG23));
            }
            if (!string.IsNullOrEmpty(f.PredchoziRezim))
            {
                q = q.Where(x => x.GoodsShipment_GoodsItem.Any(y => y.Procedure_previousProcedure == f.PredchoziRezim));
            }

            if (!string.IsNullOrEmpty(f.SPZ))
            {
                // The plate or identification text is a substring match against the active border
                // transport means or any departure transport means.
                q = q.Where(x => x.GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Contains(f.SPZ) || x.GoodsShipment_Consignment_DepartureTransportMeans.Any(y => y.identificationNumber.Contains(f.SPZ)));
            }

            if (!string.IsNullOrEmpty(f.ZbozovyKod))
            {
                var hs1 = f.ZbozovyKod;
                var hs2 = "";

                // Codes longer than six characters are split: the first six are matched against
                // the HS subheading and the next two against the combined nomenclature code. For
                // example, "84713000" gives "847130" and "00".
                if (hs1.Length > 6)
                {
                    // Math.Min keeps short codes working: "8471300" gives hs2 "0". Characters
                    // after the eighth are dropped, so "8471300012" gives "847130" and "00".
                    hs2 = hs1.Substring(6, Math.Min(2, hs1.Length - 6));
                    hs1 = hs1.Substring(0, 6);
                }

                // Both parts are tested within a single Any, so the HS part and the CN part must
                // match the same goods item of the declaration.
                q = q.Where(x => x.GoodsShipment_GoodsItem.Any(y => y.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.StartsWith(hs1) && (hs2 == "" || y.Commodity_CommodityCode_combinedNomenclatureCode.StartsWith(hs2))));
            }

            if (!string.IsNullOrEmpty(f.TransportDocument))
            {
                // Each document filter is a substring match at header level or in any goods item's
                // own documents, so a reference found in either place keeps the declaration.
                q = q.Where(x => x.GoodsShipment_Consignment_TransportDocument.Any(y => y.referenceNumber.Contains(f.TransportDocument)) || x.GoodsShipment_GoodsItem.Any(z => z.TransportDocument.Any(d => d.referenceNumber.Contains(f.TransportDocument))));
            }
            if (!string.IsNullOrEmpty(f.PreviousDocument))
            {
                q = q.Where(x => x.GoodsShipment_PreviousDocument.Any(y => y.referenceNumber.Contains(f.PreviousDocument)) || x.GoodsShipment_GoodsItem.Any(z => z.PreviousDocument.Any(d => d.referenceNumber.Contains(f.PreviousDocument))));
            }
            if (!string.IsNullOrEmpty(f.SupportingDocument))
            {
                q = q.Where(x => x.GoodsShipment_SupportingDocument.Any(y => y.referenceNumber.Contains(f.SupportingDocument)) || x.GoodsShipment_GoodsItem.Any(z => z.SupportingDocument.Any(d => d.referenceNumber.Contains(f.SupportingDocument))));
            }
            if (!string.IsNullOrEmpty(f.CisloKontejneru))
            {
                q = q.Where(x => x.GoodsShipment_Consignment_TransportEquipment.Any(y => y.containerIdentificationNumber.Contains(f.CisloKontejneru)));
            }

            if (!string.IsNullOrEmpty(f.Authorisation))
            {
                q = q.Where(x => x.Authorisation.Any(y => y.referenceNumber.Contains(f.Authorisation)));
            }

            if (!string.IsNullOrEmpty(f.CisloZasilky))
            {
                // The consignment number and the consignor and consignee filters below follow the
                // same rule, checking the consignment first and then every goods item.
                q = q.Where(x => x.GoodsShipment_Consignment_referenceNumberUCR.Contains(f.CisloZasilky) || x.GoodsShipment_GoodsItem.Any(z => z.referenceNumberUCR.Contains(f.CisloZasilky)));
            }

            if (!string.IsNullOrEmpty(f.Consignor_name))
            {
                q = q.Where(x => x.GoodsShipment_Consignment_Consignor_name.Contains(f.Consignor_name) || x.GoodsShipment_GoodsItem.Any(z => z.Consignor_name.Contains(f.Consignor_name)));
            }

            if (!string.IsNullOrEmpty(f.Consignor_in))
            {
                q = q.Where(x => x.GoodsShipment_Consignment_Consignor_identificationNumber.Contains(f.Consignor_in) || x.GoodsShipment_GoodsItem.Any(z => z.Consignor_identificationNumber.Contains(f.Consignor_in)));
            }

            if (!string.IsNullOrEmpty(f.Consignee_name))
            {
                q = q.Where(x => x.GoodsShipment_Consignment_Consignee_name.Contains(f.Consignee_name) || x.GoodsShipment_GoodsItem.Any(z => z.Consignee_name.Contains(f.Consignee_name)));
            }

            if (!string.IsNullOrEmpty(f.Consignee_in))
            {
                q = q.Where(x => x.GoodsShipment_Consignment_Consignee_identificationNumber.Contains(f.Consignee_in) || x.GoodsShipment_GoodsItem.Any(z => z.Consignee_identificationNumber.Contains(f.Consignee_in)));
            }


            // The lower bound is inclusive: records last modified on or after the chosen date are
            // kept.
            if (QueryDate(f.ÚpravaMladšíNež) != null)
                q = q.Where(x => x.Metadata_NaposledyUpraveno >= (DateTime)QueryDate(f.ÚpravaMladšíNež));
            if (QueryDate(f.ÚpravaStaršíNež) != null)
                q = q.Where(x => x.Metadata_NaposledyUpraveno < ((DateTime)QueryDate(f.ÚpravaStaršíNež)).AddDays(1));

            if (QueryDate(f.VytvořeníMladšíNež) != null)
                q = q.Where(x => x.Metadata_Vytvoreno >= (DateTime)QueryDate(f.VytvořeníMladšíNež));
            if (QueryDate(f.VytvořeníStaršíNež) != null)
                q = q.Where(x => x.Metadata_Vytvoreno < ((DateTime)QueryDate(f.VytvořeníStaršíNež)).AddDays(1));


            // No ordering is applied here; the caller sorts, pages or runs the query.
            return q;
        }
    }
}
