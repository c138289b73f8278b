using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.PostLine.DataEF
{
    /// <summary>
    /// Pro funkce není podstatný parametr Tracking true/false. Používají se tam kde nedochází k editaci.
    /// </summary>
    public static partial class Queries
    {
        public const bool LOAD_ALL = true;
        public const bool LOAD_HEADER = false;
        public const bool AS_TRACKING = true;
        public const bool AS_NO_TRACKING = false;

        /// <summary>
        /// An all-digit string is always read as a number of days back from today, so "7" gives
        /// today minus 7 days at midnight. Any other text is parsed as a date, and text that parses
        /// as neither gives null, which switches that date filter off.
        /// </summary>
        private static DateTime? QueryDate(string s)
        {
            try
            {
                int neco;
                if (int.TryParse(s, out neco)) // udáno v počtu dnů (relativní)
                    return DateTime.Today.AddDays(-neco);
                else // jinak datum
                    if (DateTime.TryParse(s, out DateTime datum))
                    return datum;
            }
            catch
            { }
            return null;
        }
        /// <summary>
        /// Pozor vrací se Queryable, nenačítá se to hned
        /// </summary>
        public static IQueryable<TcpV> GetQSTcpV(Uživatel u,List<int> selectedId=null)
        {
            var filtr = u.Nastavení.Filtr;
            // The query is bound to the shared dcGridTcpV context and runs only when the caller
            // enumerates it, so the caller must read it before GetQSTcpV is called again.
            var qs = SetNewDbContext(ref dcGridTcpV).TcpV.AsQueryable();

            // A null or empty list applies no ID restriction and leaves the whole table in play.
            if ((selectedId != null) && (selectedId.Count > 0))
            {
                qs = qs.Where(x => selectedId.Contains(x.ID));
            }
            if (!filtr.ShowDelted) qs = qs.Where(x => (bool)x.Metadata_Aktivni);
            // Users with central rights skip both branches and see every record. Managers see
            // records of their own branch, and everyone else sees only records they own.
            if ((u.Oprávnění &Oprávnění.Centrální)==0) // Nemá práva Centrálního
                if ((u.Oprávnění & Oprávnění.Správce) == 0) // Nemá práva Správce pošty
                    qs = qs.Where(x => x.Metadata_VlastnikId == u.Id);
                else // Má práva správce pošty, vidí zprávy pošty
                    qs = qs.Where(x => x.Metadata_VlastnikPracoviste==u.Pracoviště);
            // This matches if any item in any house consignment has exactly this previous regime.
            if (!string.IsNullOrEmpty(filtr.PredchoziRezim))
                qs = qs.Where(x => x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.previousRegime == filtr.PredchoziRezim)));
            // The plate text is matched as a substring against active border, departure and
            // house-level departure transport means.
            if (!string.IsNullOrEmpty(filtr.SPZ))
                qs = qs.Where(x => x.Consignment_ActiveBorderTransportMeans.Any(y => y.identificationNumber.Contains(filtr.SPZ)) || 
                x.Consignment_DepartureTransportMeans.Any(y => y.identificationNumber.Contains(filtr.SPZ)) ||
                x.Consignment_HouseConsignment.Any(y => y.DepartureTransportMeans.Any(z => z.identificationNumber.Contains(filtr.SPZ))));
            if (!string.IsNullOrEmpty(filtr.ZbozovyKod))
            {
                var hs = filtr.ZbozovyKod;
                var cn = "";
                // The first six characters are matched against the HS subheading, and the next
                // two against the CN code. For example "84713000" gives hs "847130" and cn
                // "00". A code of six characters or fewer leaves cn empty, so only the HS part is
                // checked.
                if (hs.Length > 6) { cn = hs.Substring(6, Math.Min(2, hs.Length - 6));  hs = hs.Substring(0, 6); }
                qs = qs.Where(x => x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.StartsWith(hs)
                && (cn == "" || z.Commodity_CommodityCode_combinedNomenclatureCode.StartsWith(cn)))));
            }
            if (!string.IsNullOrEmpty(filtr.TransportDocument))
                qs = qs.Where(x => x.Consignment_TransportDocument.Any(y => y.referenceNumber.Contains(filtr.TransportDocument)) ||
                x.Consignment_HouseConsignment.Any(y => y.TransportDocument.Any(z => z.referenceNumber.Contains(filtr.TransportDocument))) ||
                x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.TransportDocument.Any(d => d.referenceNumber.Contains(filtr.TransportDocument)))));
            if (!string.IsNullOrEmpty(filtr.PreviousDocument))
                qs = qs.Where(x => x.Consignment_PreviousDocument.Any(y => y.referenceNumber.Contains(filtr.PreviousDocument)) ||
                x.Consignment_HouseConsignment.Any(y => y.PreviousDocument.Any(z => z.referenceNumber.Contains(filtr.PreviousDocument))) ||
                x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.PreviousDocument.Any(d => d.referenceNumber.Contains(filtr.PreviousDocument)))));
            if (!string.IsNullOrEmpty(filtr.SupportingDocument))
                qs = qs.Where(x => x.Consignment_SupportingDocument.Any(y => y.referenceNumber.Contains(filtr.SupportingDocument)) ||
                x.Consignment_HouseConsignment.Any(y => y.SupportingDocument.Any(z => z.referenceNumber.Contains(filtr.SupportingDocument))) ||
                x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.SupportingDocument.Any(d => d.referenceNumber.Contains(filtr.SupportingDocument)))));
            if (!string.IsNullOrEmpty(filtr.CisloKontejneru))
                qs = qs.Where(x => x.Consignment_TransportEquipment.Any(y => y.containerIdentificationNumber.Contains(filtr.CisloKontejneru)));
            if (!string.IsNullOrEmpty(filtr.Authorisation))
                qs = qs.Where(x => x.Authorisation.Any(y => y.referenceNumber.Contains(filtr.Authorisation)));
            if (!string.IsNullOrEmpty(filtr.CisloZasilky))
                qs = qs.Where(x => x.Consignment_referenceNumberUCR.Contains(filtr.CisloZasilky) || 
                x.Consignment_HouseConsignment.Any(y => y.referenceNumberUCR.Contains(filtr.CisloZasilky))||
                x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.referenceNumberUCR.Contains(filtr.CisloZasilky))));
            if (!string.IsNullOrEmpty(filtr.Consignor_name))
                qs = qs.Where(x => x.Consignment_Consignor_name.Contains(filtr.Consignor_name) || x.Consignment_HouseConsignment.Any(y => y.Consignor_name.Contains(filtr.Consignor_name)));

            if (!string.IsNullOrEmpty(filtr.Consignor_in))
                qs = qs.Where(x => x.Consignment_Consignor_identificationNumber.Contains(filtr.Consignor_in) || x.Consignment_HouseConsignment.Any(y => y.Consignor_identificationNumber.Contains(filtr.Consignor_in)));
            if (!string.IsNullOrEmpty(filtr.Consignee_name))
                qs = qs.Where(x => x.Consignment_Consignee_name.Contains(filtr.Consignee_name) ||
                x.Consignment_HouseConsignment.Any(y => y.Consignee_name.Contains(filtr.Consignee_name)) ||
                x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.Consignee_name.Contains(filtr.Consignee_name)))
                );
            if (!string.IsNullOrEmpty(filtr.Consignee_in))
                qs = qs.Where(x => x.Consignment_Consignee_identificationNumber.Contains(filtr.Consignee_in) ||
                x.Consignment_HouseConsignment.Any(y => y.Consignee_identificationNumber.Contains(filtr.Consignee_in)) ||
                x.Consignment_HouseConsignment.Any(y => y.ConsignmentItem.Any(z => z.Consignee_identificationNumber.Contains(filtr.Consignee_in)))
                );
            // The lower bound is inclusive. A value of "3" keeps records changed on or after
            // midnight three days ago.
            if (QueryDate(filtr.ÚpravaMladšíNež) != null)
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno >= QueryDate(filtr.ÚpravaMladšíNež)); // Z patra záložky se to převádí na datum podle dnou do minulosti, je třeba to tady vrátit na datum
            // The bound is moved to the next midnight with a strict comparison, so the whole named
            // day is included. A value of "3" keeps records changed before midnight two days ago.
            if (QueryDate(filtr.ÚpravaStaršíNež) !=null)
                qs = qs.Where(x => x.Metadata_NaposledyUpraveno < ((DateTime)QueryDate(filtr.ÚpravaStaršíNež)).AddDays(1));// Z patra záložky se to převádí na datum podle dnou do minulosti, je třeba to tady vrátit na datum
            if (QueryDate(filtr.VytvořeníMladšíNež) != null)
                qs = qs.Where(x => x.Metadata_Vytvoreno >= QueryDate(filtr.VytvořeníMladšíNež));// Z patra záložky se to převádí na datum podle dnou do minulosti, je třeba to tady vrátit na datum
            // The same whole-day rule applies to the creation date. A date value of 10 March keeps
            // records created before 11 March at 00:00.
            if (QueryDate(filtr.VytvořeníStaršíNež) != null)
                qs = qs.Where(x => x.Metadata_Vytvoreno < ((DateTime)QueryDate(filtr.VytvořeníStaršíNež)).AddDays(1));// Z patra záložky se to převádí na datum podle dnou do minulosti, je třeba to tady vrátit na datum
            return qs;
        }


        /// <summary>
        /// Disposes the previous context before creating a new one, so a query returned from an
        /// earlier call on the same field can no longer be enumerated. Each call of GetQSTcpV
        /// therefore invalidates the result of the call before it.
        /// </summary>
        private static PostLineContext SetNewDbContext(ref PostLineContext dataContext)
        {
            if (dataContext != null)
                DataContextDispose(dataContext);
            dataContext = new PostLineContext();
            return dataContext;
        }
    }
}
