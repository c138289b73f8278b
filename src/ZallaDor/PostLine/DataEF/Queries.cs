/*
 * Builds the filtered query behind a grid of TcpP records for one user. The query starts from the
 * TcpP set of the context that SetNewDbContext works with through the shared dcGridTcpP field.
 * Where clauses then narrow it in turn: by an optional ID list, the deleted flag, an ownership
 * scope taken from the user's permissions, and each non-empty text or date field of the user's
 * filter. The result is returned without being executed.
 */
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpS;
using ZallaDor.PostLine.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.PostLine.DataEF
{
    public static partial class Queries
    {
        /// <summary>
        /// A null or empty selectedId places no limit on IDs.
        /// </summary>
        public static IQueryable<ZallaDor.PostLine.DataEF.Models.TcpP.TcpP> GetQSTcpP(ZallaDor.Ncts.Klient.Uživatel u, List<int> selectedId= null)
        {
            var f = u.Nastavení.Filtr;
            // Because dcGridTcpP is passed by ref, SetNewDbContext can set the shared field
            // itself, and the returned query is bound to the context stored there.
            var qs = Queries.SetNewDbContext(ref dcGridTcpP).TcpP.AsQueryable();
            // A non-empty list limits the result to those IDs, and every later filter still
            // applies on top of it.
            if (selectedId!=null && selectedId.Count > 0) qs = qs.Where(x => selectedId.Contains(x.ID));
            // Unless the filter asks for deleted rows, only rows whose Metadata_Aktivni is true
            // are kept.
            if (!f.ShowDelted) qs = qs.Where(x => (bool)x.Metadata_Aktivni);
            // The firm-wide permission skips the scope check. Otherwise the workplace permission
            // keeps records whose owner workplace equals the user's, and a user with neither
            // permission sees only records they own.
            if (!u.Oprávnění.HasFlag(ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíTcpVRámciCeléFirmy))
            {
                if (!u.Oprávnění.HasFlag(ZallaDor.Ncts.Klient.Oprávnění.ProhlíženíTcpVRámciPracoviště)) qs = qs.Where(x => x.Metadata_VlastnikId == u.Id);
                else qs = qs.Where(x => x.Metadata_VlastnikPracoviste == u.Pracoviště);
            }
            // The previous regime must match exactly, on any item of any house consignment.
            if (!string.IsNullOrEmpty(f.PredchoziRezim)) qs = qs.Where(x => x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.previousRegime == f.PredchoziRezim)));
            // The plate number is matched as a substring of transport means identifiers, at
            // consignment or house consignment level.
            if (!string.IsNullOrEmpty(f.SPZ)) qs = qs.Where(x => x.Consignment_DepartureTransportMeans.Any(y => y.identificationNumber.Contains(f.SPZ)) || x.Consignment_HouseConsignment.Any(y => y.DepartureTransportMeans.Any(z => z.identificationNumber.Contains(f.SPZ))));
            if (!string.IsNullOrEmpty(f.ZbozovyKod))
            {
                string s1 = f.ZbozovyKod;
                string s2 = "";
                // Goods code splits at six characters: the first six are a prefix of the HS
                // subheading code, the next two a prefix of the combined nomenclature code. For
                // example, "84713000" gives s1 "847130" and s2 "00". A code of six or fewer
                // characters matches on the subheading alone.
                if (s1.Length>6)
                {
                    // Math.Min caps s2 at two characters, and anything past the eighth character
                    // is ignored. For example, "8471301" gives s2 "1", while "8471300099" gives s2
                    // "00".
                    s2 = s1.Substring(6, Math.Min(2, s1.Length - 6));
                    s1 = s1.Substring(0, 6);
                }
                // The subheading and the nomenclature parts must both match on the same
                // consignment item.
                qs = qs.Where
                    (x =>
                        x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.StartsWith(s1) &&
                        (s2 == "" || z.Commodity_CommodityCode_combinedNomenclatureCode.StartsWith(s2))))
                    );
            }
            // Each document filter here and in the next two lines searches three levels:
            // consignment, house consignment and consignment item. A substring match at any one
            // level keeps the record.
            if (!string.IsNullOrEmpty(f.TransportDocument)) qs = qs.Where(x => x.Consignment_TransportDocument.Any(y => y.referenceNumber.Contains(f.TransportDocument)) || x.Consignment_HouseConsignment.Any(y=>y.TransportDocument.Any(z=> z.referenceNumber.Contains(f.TransportDocument))) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.TransportDocument.Any(d => d.referenceNumber.Contains(f.TransportDocument)))));
            if (!string.IsNullOrEmpty(f.PreviousDocument)) qs = qs.Where(x => x.Consignment_PreviousDocument.Any(y => y.referenceNumber.Contains(f.PreviousDocument)) || x.Consignment_HouseConsignment.Any(y=>y.PreviousDocument.Any(z=> z.referenceNumber.Contains(f.PreviousDocument))) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.PreviousDocument.Any(d => d.referenceNumber.Contains(f.PreviousDocument)))));
            if (!string.IsNullOrEmpty(f.SupportingDocument)) qs = qs.Where(x => x.Consignment_SupportingDocument.Any(y => y.referenceNumber.Contains(f.SupportingDocument)) || x.Consignment_HouseConsignment.Any(y=>y.SupportingDocument.Any(z=> z.referenceNumber.Contains(f.SupportingDocument))) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.SupportingDocument.Any(d => d.referenceNumber.Contains(f.SupportingDocument)))));
            // Container numbers are checked only at consignment level.
            if (!string.IsNullOrEmpty(f.CisloKontejneru)) qs = qs.Where(x => x.Consignment_TransportEquipment.Any(y => y.containerIdentificationNumber.Contains(f.CisloKontejneru)));
            if (!string.IsNullOrEmpty(f.Authorisation)) qs = qs.Where(x => x.Authorisation.Any(y => y.referenceNumber.Contains(f.Authorisation)));
            // Consignor name and ID are checked at two levels. The consignee filters below also
            // reach down to consignment items.
            if (!string.IsNullOrEmpty(f.Consignor_name)) qs = qs.Where(x => x.Consignment_Consignor_name.Contains(f.Consignor_name) || x.Consignment_HouseConsignment.Any(y=> y.Consignor_name.Contains(f.Consignor_name)));
            if (!string.IsNullOrEmpty(f.Consignor_in)) qs = qs.Where(x => x.Consignment_Consignor_identificationNumber.Contains(f.Consignor_in) || x.Consignment_HouseConsignment.Any(y => y.Consignor_identificationNumber.Contains(f.Consignor_in)));
            if (!string.IsNullOrEmpty(f.Consignee_name)) qs = qs.Where(x => x.Consignment_Consignee_name.Contains(f.Consignee_name) || x.Consignment_HouseConsignment.Any(y => y.Consignee_name.Contains(f.Consignee_name)) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.Consignee_name.Contains(f.Consignee_name))));
            if (!string.IsNullOrEmpty(f.Consignee_in)) qs = qs.Where(x => x.Consignment_Consignee_identificationNumber.Contains(f.Consignee_in) || x.Consignment_HouseConsignment.Any(y => y.Consignee_identificationNumber.Contains(f.Consignee_in)) || x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.Consignee_identificationNumber.Contains(f.Consignee_in))));
            // The "younger than" bounds are inclusive. The "older than" bounds add one day and use
            // strict less-than, so for a date D a record edited at any time on D still passes.
            if (QueryDate(f.ÚpravaMladšíNež).HasValue) qs = qs.Where(x => x.Metadata_NaposledyUpraveno >= (DateTime)QueryDate(f.ÚpravaMladšíNež));
            if (QueryDate(f.ÚpravaStaršíNež).HasValue) qs = qs.Where(x => x.Metadata_NaposledyUpraveno < ((DateTime)QueryDate(f.ÚpravaStaršíNež)).AddDays(1));
            if (QueryDate(f.VytvořeníMladšíNež).HasValue) qs = qs.Where(x => x.Metadata_Vytvoreno >= (DateTime)QueryDate(f.VytvořeníMladšíNež));
            if (QueryDate(f.VytvořeníStaršíNež).HasValue) qs = qs.Where(x => x.Metadata_Vytvoreno < ((DateTime)QueryDate(f.VytvořeníStaršíNež)).AddDays(1));
            return qs;
        }

    }
}
